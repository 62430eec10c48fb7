/*
 * Exposes one SOAP web method that maps a versioned order request to the matching response
 * version, copying orderId into order and, for V2, additionalInfo as well.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using Inheritance.Messages;

namespace Inheritance
{
  [WebService(Namespace = "uri.test.service")]
  [SoapDocumentService(ParameterStyle = SoapParameterStyle.Bare)]
  public class OrderManagement : System.Web.Services.WebService
  {
    [WebMethod]
    public ResponseMsg ProcessMessage (RequestMsg reqMessage)
    {
      ResponseMsg respMsg = new ResponseMsg(); 

      // V2 must be tested first: it derives from V1, so a V1 check would also match a V2 request
      // and drop additionalInfo.
      if (reqMessage is OrderRequestMsgV2)
      {
        OrderRequestMsgV2 m = (OrderRequestMsgV2)reqMessage;

        respMsg = new OrderResponseMsgV2();
        
        ((OrderResponseMsgV2)respMsg).order = m.orderId;
        ((OrderResponseMsgV2)respMsg).additionalInfo = m.additionalInfo;
      }
      else if (reqMessage is OrderRequestMsgV1)
      {
        OrderRequestMsgV1 m = (OrderRequestMsgV1)reqMessage;

        respMsg = new OrderResponseMsgV1();
        
        ((OrderResponseMsgV1)respMsg).order = m.orderId;
      }
      
      return respMsg;
    }
  }
}
