/*
 * Repository for Articulos_empresasDto with view type V_ArticulosEmpresasDto, passing the
 * RestClient and "ArticulosEmpresas" to RepositoryV2View and adding no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosEmpresasRepository : RepositoryV2View<Articulos_empresasDto,V_ArticulosEmpresasDto>, IArticulosEmpresasRepository
    {
        public ArticulosEmpresasRepository(RestClient proxy) : base(proxy, "ArticulosEmpresas")
        {
        }
    }
}
