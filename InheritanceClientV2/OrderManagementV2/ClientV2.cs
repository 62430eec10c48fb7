/*
 * Client-side SOAP proxy and message types for an order service with a single operation.
 * OrderManagement sends any RequestMsg subtype through ProcessMessage, either synchronously or
 * through the Begin/End pair, and returns the reply as a ResponseMsg. The XmlInclude attributes
 * let the serializer write and read the derived V1 and V2 messages. A caller can therefore pass an
 * OrderRequestMsgV2 where RequestMsg is declared, then cast the reply to its concrete subtype.
 */
namespace InheritanceClientV2.OrderManagementV2 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OrderManagementSoap", Namespace="uri.test.service")]
    public class OrderManagement : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public OrderManagement() {
            // The endpoint is fixed here, but a caller can change Url before invoking.
            this.Url = "http://localhost/Inheritance/OrderManagement.asmx";
        }

        /// <summary>
        /// Bare parameter style with literal use puts the request element itself directly in the
        /// SOAP body, with no wrapper element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("uri.test.service/ProcessMessage", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="uri.test.service")]
        public ResponseMsg ProcessMessage([System.Xml.Serialization.XmlElementAttribute(Namespace="uri.test.service")] RequestMsg reqMessage) {
            object[] results = this.Invoke("ProcessMessage", new object[] {
                        reqMessage});
            // The operation's single return value is at index 0 of the results array.
            return ((ResponseMsg)(results[0]));
        }

        public System.IAsyncResult BeginProcessMessage(RequestMsg reqMessage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessMessage", new object[] {
                        reqMessage}, callback, asyncState);
        }

        /// <summary>
        /// This expects the IAsyncResult returned by BeginProcessMessage for the same call.
        /// </summary>
        public ResponseMsg EndProcessMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseMsg)(results[0]));
        }
    }

    /// <summary>
    /// Each derived type sent where a RequestMsg is declared must be listed here; otherwise
    /// XmlSerializer rejects it as an unexpected type.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderRequestMsgV2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderRequestMsgV1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    public class RequestMsg {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseMsgV1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseMsgV2))]
    public class ResponseMsg {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseMsgV2))]
    public class OrderResponseMsgV1 : ResponseMsg {
        public string order;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    public class OrderResponseMsgV2 : OrderResponseMsgV1 {
        public string additionalInfo;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderRequestMsgV2))]
    public class OrderRequestMsgV1 : RequestMsg {
        public string orderId;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    public class OrderRequestMsgV2 : OrderRequestMsgV1 {
        public string additionalInfo;
    }
}
