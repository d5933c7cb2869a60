/*
 * Adds Get and Exist by string code to RepositoryV2 for the Estados route. Each one builds a new
 * filter from GetCreadorFiltres, sets Codigo, and passes it to the base GetEntity or Exist.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static System.Net.WebRequestMethods;

namespace MilaRo.DataModel.Repository
{
    public class EstadosRepository : RepositoryV2<EstadosDto>, IEstadosRepository
    {
        public EstadosRepository(RestClient proxy) : base(proxy, "Estados") { }

        public EstadosDto Get(string codigo)
        {
            CreadorFiltres<EstadosDto> filtro = GetCreadorFiltres();
            filtro.NewParameter("Codigo", codigo);
            return GetEntity(filtro);
        }

        public bool Exist(string codigo)
        {
            CreadorFiltres<EstadosDto> filtro = GetCreadorFiltres();
            filtro.NewParameter("Codigo", codigo);

            return Exist(filtro);
        }
    }
}
