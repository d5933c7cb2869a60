/*
 * Binds the Articulos_empresasDto repository, with V_ArticulosEmpresasDto as its view type, to the
 * "ArticulosEmpresas" resource, adding no members of its own.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosEmpresasRepository : RepositoryV2View<Articulos_empresasDto, V_ArticulosEmpresasDto>, IArticulosEmpresasRepository
    {
        public ArticulosEmpresasRepository(RestSharp.RestClient proxy) : base(proxy, "ArticulosEmpresas")
        {
        }
    }
}
