using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_MovsAportaciones
    /// </summary>
    public class V_MovsAportacionesRepository : Repository<V_MovsAportacionesDto>, IV_MovsAportacionesRepository
    {
        /// <summary>
        /// Read-only view over contributions, served by the older base Repository under
        /// "V_MovsAportaciones".
        /// </summary>
        public V_MovsAportacionesRepository(RestClient proxy) : base(proxy, "V_MovsAportaciones") { }

        /// <summary>
        /// A lowercase alias for the base Proxy, so request code uses the same name as the other
        /// repositories.
        /// </summary>
        private RestClient proxy
        {
            get { return Proxy; }
        }


    }
}
