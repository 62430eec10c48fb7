/*
 * Defines the request and response messages as two parallel hierarchies, where each V2 type
 * extends its V1 type with an additionalInfo field. The XmlInclude attributes let XmlSerializer
 * recognise a derived type where its base type is declared.
 */
using System.Xml.Serialization;

namespace Inheritance.Messages
{
  /// <summary>
  /// Without these, a V1 or V2 instance passed as RequestMsg could not be written or read back as
  /// its derived type.
  /// </summary>
  [XmlInclude(typeof(OrderRequestMsgV1))]
  [XmlInclude(typeof(OrderRequestMsgV2))]
  [XmlType("RequestMsg", Namespace = "uri.test.messages")]   
  public class RequestMsg
  {
  }

  [XmlInclude(typeof(OrderResponseMsgV1))]
  [XmlInclude(typeof(OrderResponseMsgV2))]
  [XmlType("ResponseMsg", Namespace = "uri.test.messages")]
  public class ResponseMsg
  {
  }

  [XmlInclude(typeof(OrderRequestMsgV2))]
  [XmlType("OrderRequestMsgV1", Namespace = "uri.test.messages")]
  public class OrderRequestMsgV1 : RequestMsg
  {
    public string orderId;
  }

  [XmlInclude(typeof(OrderResponseMsgV2))]
  [XmlType("OrderResponseMsgV1", Namespace = "uri.test.messages")]
  public class OrderResponseMsgV1 : ResponseMsg
  {
    public string order;
  }

  [XmlType("OrderRequestMsgV2", Namespace = "uri.test.messages")]
  public class OrderRequestMsgV2 : OrderRequestMsgV1
  {
    public string additionalInfo;
  }

  [XmlType("OrderResponseMsgV2", Namespace = "uri.test.messages")]
  public class OrderResponseMsgV2 : OrderResponseMsgV1
  {
    public string additionalInfo;
  }

}
