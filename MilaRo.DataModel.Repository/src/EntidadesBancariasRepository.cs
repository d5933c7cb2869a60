/*
 * Adds to RepositoryV2 for the EntidadesBancarias route a fetch of the credit-section entity, plus
 * Get and Exist by string code. Get and Exist both set a Codigo filter and pass it to the base
 * methods.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class EntidadesBancariasRepository : RepositoryV2<Entidades_bancariasDto>, IEntidadesBancariasRepository
    {
        public EntidadesBancariasRepository(RestClient proxy) : base(proxy,"EntidadesBancarias") { }

        public Entidades_bancariasDto GetSeccionCredito()
        {
            // The status is not checked; the caller receives Data as deserialized.
            var request = new RestRequest(path + "/GetSeccionCredito");
            var response = proxy.Execute<Entidades_bancariasDto>(request);
            return response.Data;
        }


        public Entidades_bancariasDto Get(string codigo)
        {
            CreadorFiltres<Entidades_bancariasDto> filtro = GetCreadorFiltres();
            filtro.NewParameter("Codigo", codigo);

            return GetEntity(filtro);
        }

        public bool Exist(string codigo)
        {
            CreadorFiltres<Entidades_bancariasDto> filtro = GetCreadorFiltres();
            filtro.NewParameter("Codigo", codigo);

            return Exist(filtro);
        }
    }
}
