/*
 * Binds the Documentacion_hist_accesos resource to the generic V2 repository. It passes the
 * RestClient and that resource name to the base and adds no members of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Documentacion_hist_accesosRepository : RepositoryV2<Documentacion_hist_accesosDto>, IDocumentacion_hist_accesosRepository, IRepositoryV2<Documentacion_hist_accesosDto>
    {

        public Documentacion_hist_accesosRepository(RestClient proxy): base(proxy, "Documentacion_hist_accesos")
        {
        }
    }
}
