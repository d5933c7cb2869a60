/*
 * Repository for Departamento built on RepositoryV2, which receives the RestClient and the name
 * Departamento; it adds no calls of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class DepartamentoRepository : RepositoryV2<DepartamentosDto>, IDepartamentoRepository
    {
        public DepartamentoRepository(RestClient proxy)
            : base(proxy, "Departamento")
        {
        }
    }
}
