/*
 * Builds a new ServiceAdapter4IOrderService on every GetTarget call, with no caching.
 */
namespace Contract.Factories
{
	public class Factory_ES_IOrderService
	{
        public static Contract.IOrderService GetTarget()
        {
            return new Contract.Adapters.ServiceAdapter4IOrderService();
        }
	}
}
