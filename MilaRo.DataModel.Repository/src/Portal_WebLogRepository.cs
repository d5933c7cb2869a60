/*
 * Gives the web-log DTO a REST repository on the "Portal_WebLog" resource; its operations all come
 * from the base class, and the private proxy property only re-exposes the base client.
 */
using BelteFen;
using MilaRo.DataModel;
using MilaRo.DataModel.Repository;
using RestSharp;

namespace MilaRo.DataModel.Repository
{

    public class Portal_WebLogRepository : Repository<Portal_WebLogDto>, IPortal_WebLogRepository
    {
        #region Constructors

        public Portal_WebLogRepository(RestClient proxy) :
            base(proxy, "Portal_WebLog")
        {

        }

        #endregion

        #region Properties
        private RestClient proxy
        {
            get
            {
                return Proxy;
            }
        }
        #endregion

    }
}
