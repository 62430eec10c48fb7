/*
 * Exposes order placement as a SOAP web method that hands the message to the IOrderService chosen
 * by Factory_WS_IOrderService, then appends "WS" to the returned tracking value.
 */
using Contract.Factories;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Contract.WebServices {
    [System.Web.Services.WebServiceAttribute(Namespace="urn:zalroren.services")]
	public class IOrderServiceWSServiceInterface : Contract.IOrderService {
		#region PlaceOrder

		/// <summary>
		/// Bare style places the pom element directly in the SOAP body, with no wrapper element
		/// named after the method.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute(ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.WebMethodAttribute()]
		[return: System.Xml.Serialization.XmlElementAttribute("TrackOrderMsgResponse")]
		public virtual TrackOrderMsg PlaceOrder([System.Xml.Serialization.XmlElementAttribute("pom")] PlaceOrderMsg pom) {
			IOrderService target = Factory_WS_IOrderService.GetTarget();
			TrackOrderMsg trackingInfo = target.PlaceOrder(pom);
			trackingInfo.trackingOrder += "WS";
			return trackingInfo;
		}
		#endregion
	}
}
