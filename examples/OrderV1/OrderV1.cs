// Calls the order service through the V1 proxy library (InheritanceClientV1) with the orderId
// given as argument.
using System;
using InheritanceClientV1.OrderManagementV1;

class OrderV1
{
    static void Main(string[] args)
    {
        OrderRequestMsgV1 request = new OrderRequestMsgV1();
        request.orderId = args[0];
        ResponseMsg response = new OrderManagement().ProcessMessage(request);
        Console.WriteLine("{0}: {1}", response.GetType().Name, ((OrderResponseMsgV1)response).order);
    }
}
