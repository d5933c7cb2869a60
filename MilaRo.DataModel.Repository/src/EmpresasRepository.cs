/*
 * Binds the generic RepositoryV2 operations to EmpresasDto under the resource name "Empresas",
 * adding nothing further.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class EmpresasRepository : RepositoryV2<EmpresasDto>, IEmpresasRepository
    {
        public EmpresasRepository(RestClient proxy) : base(proxy, "Empresas")
        {
        }
    }
}
