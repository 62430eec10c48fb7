/*
 * Exercises the ASMX services over HTTP on the local host: the order tests go through the V1 and
 * V2 proxy classes, while the calculator and contract tests send envelopes built by Post and take
 * single values with Read.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Xml;
using Xunit;
using V1 = InheritanceClientV1.OrderManagementV1;
using V2 = InheritanceClientV2.OrderManagementV2;

// Starts the ASMX host (host/asmx-host.sh) for the tests of this file and stops it after them.
public class AsmxHost : IDisposable
{
    public AsmxHost() { Run("start"); }
    public void Dispose() { Run("stop"); }

    static void Run(string verb)
    {
        ProcessStartInfo start = new ProcessStartInfo("bash", "host/asmx-host.sh " + verb);
        start.UseShellExecute = false;
        start.WorkingDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..");
        Process.Start(start).WaitForExit();
    }
}

public class WebServiceTests : IClassFixture<AsmxHost>
{
    /// <summary>
    /// Wraps body in a SOAP 1.1 Envelope, quotes action in SOAPAction and parses the reply; an HTTP
    /// error status, as for a SOAP fault, makes UploadString throw WebException.
    /// </summary>
    static XmlDocument Post(string path, string action, string body)
    {
        WebClient client = new WebClient();
        client.Headers["Content-Type"] = "text/xml; charset=utf-8";
        client.Headers["SOAPAction"] = "\"" + action + "\"";
        XmlDocument reply = new XmlDocument();
        reply.LoadXml(client.UploadString("http://localhost" + path,
            "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>"));
        return reply;
    }

    /// <summary>
    /// Matches the qualified tag name, prefix included, without regard to namespace; if nothing
    /// matches, the indexer gives null and InnerText throws NullReferenceException.
    /// </summary>
    static string Read(XmlDocument reply, string element)
    {
        return reply.GetElementsByTagName(element)[0].InnerText;
    }

    [Fact]
    public void OrderServiceAnswersEachVersionThroughTheV2Proxy()
    {
        V2.OrderManagement client = new V2.OrderManagement();
        V2.OrderRequestMsgV1 request = new V2.OrderRequestMsgV1();
        request.orderId = "A1";
        // IsType demands the exact type, so the V1 request must come back as OrderResponseMsgV1
        // itself, with orderId echoed in order.
        Assert.Equal("A1", Assert.IsType<V2.OrderResponseMsgV1>(client.ProcessMessage(request)).order);

        V2.OrderRequestMsgV2 request2 = new V2.OrderRequestMsgV2();
        request2.orderId = "A2";
        request2.additionalInfo = "gift";
        V2.OrderResponseMsgV2 response2 = Assert.IsType<V2.OrderResponseMsgV2>(client.ProcessMessage(request2));
        Assert.Equal("A2", response2.order);
        Assert.Equal("gift", response2.additionalInfo);

        // A bare RequestMsg of neither version still gets an answer, of exactly the base
        // ResponseMsg type.
        Assert.IsType<V2.ResponseMsg>(client.ProcessMessage(new V2.RequestMsg()));
    }

    [Fact]
    public void V1ProxyGetsAV1Reply()
    {
        V1.OrderManagement client = new V1.OrderManagement();
        V1.OrderRequestMsgV1 request = new V1.OrderRequestMsgV1();
        request.orderId = "B1";
        Assert.Equal("B1", Assert.IsType<V1.OrderResponseMsgV1>(client.ProcessMessage(request)).order);
        V1.ResponseMsg response = client.EndProcessMessage(client.BeginProcessMessage(request, null, null));
        Assert.Equal("B1", Assert.IsType<V1.OrderResponseMsgV1>(response).order);
    }

    [Fact]
    public void CalculatorAddsAndSubtractsAMathReq()
    {
        // The 7 comes from firstValue in urn.tlv and the 5 from the secondValue attribute: 12 is 7
        // + 5 and 2 is 7 - 5, which leaves Add's a and b values out of the expected sum.
        string request = "<request secondValue=\"5\"><firstValue xmlns=\"urn.tlv\">7</firstValue></request>";
        Assert.Equal("12", Read(Post("/SOAPEncodings/Calculator.asmx", "urn.wscws.calculator/Add",
            "<Add xmlns=\"urn.wscws.calculator\">" + request + "<a>1</a><b>2</b></Add>"), "result"));
        Assert.Equal("2", Read(Post("/SOAPEncodings/Calculator.asmx", "urn.wscws.calculator/Sub",
            "<Sub xmlns=\"urn.wscws.calculator\">" + request + "</Sub>"), "result"));
    }

    [Fact]
    public void DualBindingCalculatorAnswersOnBothBindings()
    {
        // The soap prefix on encodingStyle resolves because Post declares it on the Envelope; both
        // bindings, encoded in urn.tlv.1 and literal in urn.tlv.2, expect 1 when only a = 3 is
        // sent.
        Assert.Equal("1", Read(Post("/SOAPEncodings/DualBindingCalculator.asmx", "urn.tlv/Add",
            "<q:Add xmlns:q=\"urn.tlv.1\" soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\"><a>3</a></q:Add>"), "AddResult"));
        Assert.Equal("1", Read(Post("/SOAPEncodings/DualBindingCalculator.asmx", "urn.tlv/AddMyReq",
            "<AddMyReq xmlns=\"urn.tlv.2\"><a>3</a></AddMyReq>"), "AddMyReqResult"));
    }

    [Fact]
    public void PlaceOrderAppendsWSToTheAdaptersReference()
    {
        // pom and order sit in urn:zalroren.services, and Items and everything below it in
        // urn.zalroren.order; Read finds trackingOrder only if the reply writes that element
        // without a prefix.
        Assert.Equal("XYZWS", Read(Post("/Contract/IOrderService.asmx", "urn:zalroren.services/PlaceOrder",
            "<pom xmlns=\"urn:zalroren.services\"><order><Items xmlns=\"urn.zalroren.order\"><OrderItems><Item>Book</Item></OrderItems></Items></order></pom>"), "trackingOrder"));
    }
}
