/*
 * Acts as a SOAP client for the ProcessMessage web method, sending one RequestMsg and returning
 * its ResponseMsg either synchronously or through a Begin/End asynchronous pair. The base protocol
 * class handles XML serialization and HTTP transport. Each BeginProcessMessage call is completed
 * by passing its IAsyncResult to EndProcessMessage.
 */
namespace InheritanceClientV1.OrderManagementV1 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OrderManagementSoap", Namespace="uri.test.service")]
    public class OrderManagement : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public OrderManagement() {
            // Callers may overwrite Url before invoking to reach a different server.
            this.Url = "http://localhost/Inheritance/OrderManagement.asmx";
        }
        
        /// <summary>
        /// Bare style makes the RequestMsg element itself the SOAP body, without a wrapping method
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("uri.test.service/ProcessMessage", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="uri.test.service")]
        public ResponseMsg ProcessMessage([System.Xml.Serialization.XmlElementAttribute(Namespace="uri.test.service")] RequestMsg reqMessage) {
            object[] results = this.Invoke("ProcessMessage", new object[] {
                        reqMessage});
            // The single response value arrives at index zero and is cast to ResponseMsg.
            return ((ResponseMsg)(results[0]));
        }
        
        public System.IAsyncResult BeginProcessMessage(RequestMsg reqMessage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessMessage", new object[] {
                        reqMessage}, callback, asyncState);
        }
        
        public ResponseMsg EndProcessMessage(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call if needed and throws any error the call raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseMsg)(results[0]));
        }
    }
}
