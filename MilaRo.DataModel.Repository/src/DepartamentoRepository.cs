/*
 * Binds RepositoryV2 to the "Departamento" resource for DepartamentosDto, with every operation
 * coming from the generic base.
 */
using BelteFen;
using Newtonsoft.Json;
using RestSharp;
using Newtonsoft.Json.Serialization;

namespace MilaRo.DataModel.Repository
{
    public class DepartamentoRepository : MilaRo.RepositoryV2.RepositoryV2<DepartamentosDto>, IDepartamentoRepository
    {
        public DepartamentoRepository(RestSharp.RestClient proxy) : base(proxy, "Departamento") { }
    }
}
