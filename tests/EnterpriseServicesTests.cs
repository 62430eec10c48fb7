/*
 * Places an order for one Book, with the customer name left unset, straight through
 * IOrderServiceESServiceInterface, and checks that the returned trackingOrder is exactly XYZES.
 */
using Contract;
using Contract.Data;
using Contract.EnterpriseServices;
using Xunit;

public class EnterpriseServicesTests
{
    [Fact]
    public void PlaceOrderAppendsESToTheAdaptersReference()
    {
        PlaceOrderMsg pom = new PlaceOrderMsg();
        pom.order = new Order();
        pom.order.Items.OrderItems.Item = "Book";
        IOrderService service = new IOrderServiceESServiceInterface();
        Assert.Equal("XYZES", service.PlaceOrder(pom).trackingOrder);
    }
}
