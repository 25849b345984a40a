/*
 * Publishes NorthwindEntities as a WCF Data Services (OData) endpoint where every entity set and
 * service operation can be read but not changed, using protocol version 3 at most.
 */
using System.Data.Services;
using System.Data.Services.Common;
using System.ServiceModel.Web;
using System.Web;

namespace EFDataServices
{
    public class NorthwindDataService : DataService<NorthwindEntities>
    {
        // This method is called only once to initialize service-wide policies.
        public static void InitializeService(DataServiceConfiguration config)
        {
            config.SetEntitySetAccessRule("*", EntitySetRights.AllRead);
            config.SetServiceOperationAccessRule("*", ServiceOperationRights.AllRead);
            config.DataServiceBehavior.MaxProtocolVersion = DataServiceProtocolVersion.V3;
        }
    }
}
