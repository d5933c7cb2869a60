/*
 * Serves the "Formas_de_pago" resource through RepositoryV2. It adds a lookup by numeric code,
 * built from the base class's filter builder. It also adds a direct GET by auxiliary code.
 */
using System.Net.Http;
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;


namespace MilaRo.DataModel.Repository
{
    public class Formas_de_pagoRepository : RepositoryV2<Formas_de_pagoDto>, IFormas_de_pagoRepository
    {

        public Formas_de_pagoRepository(RestClient proxy) : base(proxy, "Formas_de_pago")
        {

        }

        /// <summary>
        /// Builds a single equality filter on Codigo from the text form of the number and lets
        /// GetEntity run it. For example, codigo 5 becomes the parameter "Codigo" = "5".
        /// </summary>
        public Formas_de_pagoDto Get(int codigo)
        {
            CreadorFiltres<Formas_de_pagoDto> filtros = GetCreadorFiltres();
            filtros.NewParameter(nameof(Formas_de_pagoDto.Codigo), codigo.ToString());

            return GetEntity(filtros);
        }

        public Formas_de_pagoDto GetByAuxCodigo(string auxCodigo)
        {
            // No method is given, so the request uses RestSharp's default GET. The status is not
            // checked, so the method returns whatever Data the client deserialized.
            var request = new RestRequest($"{this.path}/GetByAuxCodigo");
            request.AddQueryParameter("auxCodigo", auxCodigo);

            var response = proxy.Execute<Formas_de_pagoDto>(request);

            return response.Data;
        }

    }
}
