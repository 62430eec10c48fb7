// Does the part of COM+, the host of the Enterprise Services component, which is not on these
// machines: creates IOrderServiceESServiceInterface and places one order through it.
using System;
using Contract;
using Contract.Data;
using Contract.EnterpriseServices;

class PlaceOrderES
{
    static void Main(string[] args)
    {
        PlaceOrderMsg pom = new PlaceOrderMsg();
        pom.order = new Order();
        pom.order.Customer.Name = args[0];
        pom.order.Items.OrderItems.Item = args[1];
        IOrderService service = new IOrderServiceESServiceInterface();
        Console.WriteLine(service.PlaceOrder(pom).trackingOrder);
    }
}
