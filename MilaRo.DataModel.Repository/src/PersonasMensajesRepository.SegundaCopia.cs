/*
 * Serves V_PersonasMensajes view rows through the generic Repository base under the
 * "PersonasMensajes" route.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static System.Net.WebRequestMethods;
using System.Net;
using System.Text.Json;
using static MilaRo.RepositoryV2.GenericParam;

namespace MilaRo.DataModel.Repository
{
    public class PersonasMensajesRepository : Repository<V_PersonasMensajesDto>, IPersonasMensajesRepository
    {
        public PersonasMensajesRepository(RestClient proxy) : base(proxy, "PersonasMensajes") { }

        /// <summary>
        /// Returns the base Repository's Proxy under a lowercase name.
        /// </summary>
        private RestClient proxy
        {
            get
            {
                return this.Proxy;
            }
        }
    }
}
