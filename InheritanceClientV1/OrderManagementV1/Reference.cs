/*
 * Client-side SOAP proxy for an order service that sends one request message and returns one
 * response message, either synchronously or as a Begin/End asynchronous pair. The request and
 * response base classes are empty and list their V1 subclasses with XmlInclude, so the XML
 * serializer can write and read those subtypes, each carrying a single order string field.
 */
namespace InheritanceClientV1.OrderManagementV1 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OrderManagementSoap", Namespace="uri.test.service")]
    public class OrderManagement : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public OrderManagement() {
            // Sets the default endpoint at construction; callers can reassign Url before any call
            // to target another server.
            this.Url = "http://localhost/Inheritance/OrderManagement.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("uri.test.service/ProcessMessage", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="uri.test.service")]
        public ResponseMsg ProcessMessage([System.Xml.Serialization.XmlElementAttribute(Namespace="uri.test.service")] RequestMsg reqMessage) {
            // Bare parameter style sends reqMessage itself as the body element with no wrapper,
            // and Invoke returns the deserialized results with the return value first.
            object[] results = this.Invoke("ProcessMessage", new object[] {
                        reqMessage});
            // The cast yields the base type, but the object may be a subclass such as
            // OrderResponseMsgV1, which callers must downcast to read order.
            return ((ResponseMsg)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginProcessMessage(RequestMsg reqMessage, System.AsyncCallback callback, object asyncState) {
            // The callback fires when the call completes, and asyncState is handed back through
            // the IAsyncResult for the caller's own use.
            return this.BeginInvoke("ProcessMessage", new object[] {
                        reqMessage}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseMsg EndProcessMessage(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginProcessMessage and waits for the call to
            // finish if it has not yet.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the synchronous path, so subclass handling is identical.
            return ((ResponseMsg)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderRequestMsgV1))]
    public class RequestMsg {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseMsgV1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    public class ResponseMsg {
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    public class OrderResponseMsgV1 : ResponseMsg {
        
        /// <remarks/>
        public string order;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="uri.test.messages")]
    public class OrderRequestMsgV1 : RequestMsg {
        
        /// <remarks/>
        public string orderId;
    }
}
