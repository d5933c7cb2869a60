/*
 * Exposes the inherited RepositoryV2 operations for EmpresasDto under "Empresas".
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class EmpresasRepository : RepositoryV2<EmpresasDto>, IEmpresasRepository
    {
        public EmpresasRepository(RestClient proxy) : base(proxy, "Empresas")
        {
        }
    }
}
