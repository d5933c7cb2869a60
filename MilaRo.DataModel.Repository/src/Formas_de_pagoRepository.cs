/*
 * Reads payment forms from the "Formas_de_pago" resource in two ways. One builds a filter on
 * Codigo with the inherited filter builder and hands it to GetEntity. The other calls the
 * dedicated GetByAuxCodigo endpoint with a query parameter.
 */
using System.Runtime.CompilerServices;

using MilaRo;
using MilaRo.DataModel.Repository;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class Formas_de_pagoRepository : RepositoryV2<Formas_de_pagoDto>, IFormas_de_pagoRepository
    {
        public Formas_de_pagoRepository(RestClient proxy) : base(proxy, "Formas_de_pago") { }

        public Formas_de_pagoDto Get(int codigo)
        {
            CreadorFiltres<Formas_de_pagoDto> creadorFiltres = GetCreadorFiltres();
            // Filter values are text, so a codigo of 12 is sent as "12" against the Codigo
            // property name.
            creadorFiltres.NewParameter(nameof(Formas_de_pagoDto.Codigo), codigo.ToString());
            return GetEntity(creadorFiltres);
        }

        public Formas_de_pagoDto GetByAuxCodigo(string auxCodigo)
        {
            RestRequest request = new RestRequest(path + "/GetByAuxCodigo", Method.Get);
            request.AddQueryParameter("auxCodigo", auxCodigo);
            // No status check is made here, so a failed call returns whatever Data holds instead
            // of throwing.
            var response = proxy.Execute<Formas_de_pagoDto>(request);
            return response.Data;
        }

    }
}
