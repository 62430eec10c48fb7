/*
 * Calls a SOAP web service operation, ProcessMessage, synchronously or through a Begin/End pair,
 * and defines the request and response message classes it exchanges. Requests and responses each
 * form an inheritance chain (base, V1, V2). The XmlInclude attributes let XmlSerializer accept and
 * produce derived message types where the base type is declared, marking them with xsi:type.
 */
namespace InheritanceClientV2.OrderManagementV2 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OrderManagementSoap", Namespace="uri.test.service")]
    public partial class OrderManagement : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Default endpoint; callers can assign Url before any call to target another host.
        /// </summary>
        public OrderManagement() {
            this.Url = "http://localhost/Inheritance/OrderManagement.asmx";
        }
        
        /// <summary>
        /// Bare literal style makes the RequestMsg element itself the SOAP body part, with no
        /// operation wrapper element around it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("uri.test.service/ProcessMessage", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="uri.test.service")]
        public ResponseMsg ProcessMessage([System.Xml.Serialization.XmlElementAttribute(Namespace="uri.test.service")] RequestMsg reqMessage) {
            // Invoke serializes the argument, posts it and deserializes the reply; a SOAP fault
            // surfaces as a SoapException instead of a result.
            object[] results = this.Invoke("ProcessMessage", new object[] {
                        reqMessage});
            // The single return value arrives as results[0]; its runtime type may be a derived
            // response such as OrderResponseMsgV2.
            return ((ResponseMsg)(results[0]));
        }

        public System.IAsyncResult BeginProcessMessage(RequestMsg reqMessage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessMessage", new object[] {
                        reqMessage}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginProcessMessage for the same call.
        /// </summary>
        public ResponseMsg EndProcessMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseMsg)(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderRequestMsgV1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderRequestMsgV2))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    public partial class RequestMsg {
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseMsgV1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseMsgV2))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    public partial class ResponseMsg {
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseMsgV2))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    public partial class OrderResponseMsgV1 : ResponseMsg {
        public string order;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    public partial class OrderResponseMsgV2 : OrderResponseMsgV1 {
        public string additionalInfo;
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderRequestMsgV2))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    public partial class OrderRequestMsgV1 : RequestMsg {
        public string orderId;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    public partial class OrderRequestMsgV2 : OrderRequestMsgV1 {
        /// <summary>
        /// Because V2 derives from V1, a V2 request also carries orderId and can be passed wherever
        /// V1 is expected.
        /// </summary>
        public string additionalInfo;
    }
}
