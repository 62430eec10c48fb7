/*
 * Exposes an order service as a pooled COM+ component: PlaceOrder gets a new target from
 * Factory_ES_IOrderService, forwards the message to it, and appends "ES" to the returned tracking
 * string.
 */
using Contract.Factories;

namespace Contract.EnterpriseServices
{
    /// <summary>
    /// Class that exposes an instance of IOrderService() as a pooled Enterprise Services (COM+) component
    /// </summary>
    [System.EnterpriseServices.Synchronization(System.EnterpriseServices.SynchronizationOption.Required), System.EnterpriseServices.Description("IOrderService hosted in ES"), System.EnterpriseServices.JustInTimeActivation(true), System.EnterpriseServices.ObjectPooling(Enabled = true, MinPoolSize = 0, MaxPoolSize = 25), System.EnterpriseServices.EventTrackingEnabled(true)]
    public class IOrderServiceESServiceInterface : System.EnterpriseServices.ServicedComponent, IOrderService
    {
        public virtual TrackOrderMsg PlaceOrder(PlaceOrderMsg pom)
        {
            IOrderService target = Factory_ES_IOrderService.GetTarget();
            TrackOrderMsg trackingInfo = target.PlaceOrder(pom);
            //customize info
            trackingInfo.trackingOrder += "ES";
            return trackingInfo;
        }

        /// <summary>
        /// Returning true lets COM+ put this object back into its pool, which holds at most 25
        /// instances, instead of destroying it on deactivation.
        /// </summary>
        protected override bool CanBePooled()
        {
            return true;
        }

    }
}
