/*
 * Binds Do_cualificacionDto to the RepositoryV2 base under the name "Do_cualificacion" and adds no
 * operations of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Do_cualificacionRepository : RepositoryV2<Do_cualificacionDto>, IDo_cualificacionRepository
    {
        public Do_cualificacionRepository(RestClient proxy) : base(proxy, "Do_cualificacion") { }        
    }
}
