/*
 * Exposes integer arithmetic as SOAP web methods built on XML-serialized request and response
 * types, plus a service whose two methods sit on two separately named bindings.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace SOAPEncodings {
[XmlType("MathReq", Namespace="urn.tlv")]
public class MathRequest {
  /// <summary>
  /// On the wire, firstValue is a child element, while secondValue is an attribute of the MathReq
  /// element.
  /// </summary>
  [XmlElement("firstValue")]
  public int FirstValue;
  [XmlAttribute("secondValue")]
  public int SecondValue;
}

public class MathResponse {
  public int result;
}

[WebService(Namespace="urn.wscws.calculator")]
[SoapDocumentService]
public class Calculator {

  [WebMethod]
  public MathResponse Add(MathRequest request, int a, int b) {
    MathResponse response = new MathResponse();
    // For firstValue 5 and secondValue 3, result is 8.
    response.result = request.FirstValue + request.SecondValue;
    return response;
  }

  [WebMethod]
  public MathResponse Sub(MathRequest request) {
    MathResponse response = new MathResponse();
    response.result = request.FirstValue - request.SecondValue;
    return response;
  }
}

[WebService(Namespace="urn.tlv")]
[WebServiceBinding(Name="B1", Namespace="urn.tlv.1")]
[WebServiceBinding(Name="B2", Namespace="urn.tlv.2")]
public class DualBindingCalculator {

  [WebMethod]
  [SoapRpcMethod(Binding="B1")]
  public int Add(int a) {
    return 1;
  }

  /// <summary>
  /// Clients see the message name AddMyReq instead of Add2.
  /// </summary>
  [WebMethod(MessageName="AddMyReq")]
  [SoapDocumentMethod(Binding="B2")]
  public int Add2(int a) {
    return 1;
  }
}

}
