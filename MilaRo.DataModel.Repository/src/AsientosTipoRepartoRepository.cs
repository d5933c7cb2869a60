/*
 * Adds two members to RepositoryV2 for the AsientosTipoReparto route: a POST that makes the server
 * generate reparto codes, and an existence check by numeric code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static System.Net.WebRequestMethods;
using System.Net;
using System.Text.Json;
using MilaRo.DataModel;

namespace MilaRo.DataModel.Repository
{
    public class AsientosTipoRepartoRepository : RepositoryV2<Asientos_tipo_repartoDto>, IAsientosTipoRepartoRepository
    {
        public AsientosTipoRepartoRepository(RestClient proxy) : base(proxy, "AsientosTipoReparto") { }

        public bool GeneraCodigosRepartoIntegracionAlralia()
        {
            // The POST has no body and the server does the work. Only IsSuccessful is passed back,
            // so none of the response content reaches the caller.
            RestRequest request = new RestRequest(path+"/GeneraCodigosRepartoIntegracionAlralia", Method.Post);


            RestResponse response = proxy.Execute(request);

            return response.IsSuccessful;
        }

        public bool Exist(short codigo)
        {
            CreadorFiltres<Asientos_tipo_repartoDto> filtro = GetCreadorFiltres();
            filtro.NewParameter("codigo", codigo.ToString());

            return Exist(filtro);
        }

    }
}
