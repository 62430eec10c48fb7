using Contract;
using Contract.EnterpriseServices;
using Contract.Adapters;
using Contract.WebServices;

namespace Contract.Factories {
	/// <summary>
	/// As these classes are called from location till end point in a distributed context, via SOAP and WSDL, I will not used Interface slctor (ISlector)
	/// </summary>
	public class Factory_WS_IOrderService {
		/// <summary>
		/// hostInES is checked first and wins when both flags are set.
		/// </summary>
		private static bool hostInES = false;
		private static bool hostInIIS = true; // aka, WebService instead of ES
		public static IOrderService GetTarget() {
			if(hostInES)
				return new IOrderServiceESServiceInterface();
			else if(hostInIIS)
				return new ServiceAdapter4IOrderService();
			// With both flags false the local adapter is still returned, so the adapter is the
			// default backend.
			return new ServiceAdapter4IOrderService();
		}
	}
}
