/*
 * Repository for the Ivas resource that adds several single-record lookups. Get goes through the
 * inherited filter builder and GetEntity. Every other method sends a GET under the inherited path
 * with query parameters and returns the deserialized IvasDto from the response Data. None of these
 * GET methods checks the status code.
 */
using System.Globalization;
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class IvasRepository : RepositoryV2<IvasDto>, IIvasRepository
    {
        public IvasRepository(RestSharp.RestClient proxy) : base(proxy, "Ivas") { }

        /// <summary>
        /// Filters on the Codigo field with the code sent as plain text, for example 7 becomes "7".
        /// </summary>
        public IvasDto Get(short codigo)
        {
            CreadorFiltres<IvasDto> creator = GetCreadorFiltres();
            creator.NewParameter("Codigo", codigo.ToString());
            return GetEntity(creator);
        }

        public IvasDto GetByAuxCodigo(string auxCodigo)
        {
            // The auxiliary code is sent unchanged as the auxCodigo query value.
            var request = new RestRequest($"{path}/GetByAuxCodigo", Method.Get);
            request.AddQueryParameter("auxCodigo", auxCodigo);
            return proxy.Execute<IvasDto>(request).Data;
        }

        /// <summary>
        /// Null arguments are left out of the query, so the server sees no filter for them. Decimals
        /// are formatted with the invariant culture, so 21.5 is sent as "21.5".
        /// </summary>
        public IvasDto GetByIvaReIrpf(decimal? iva, decimal? re)
        {
            // The invariant culture keeps the decimal point as "." whatever the client machine's
            // locale is. A locale such as Spanish would otherwise send "21,5".
            var request = new RestRequest($"{path}/GetByIvaReIrpf", Method.Get);

            if(iva!=null)
                request.AddQueryParameter("iva", iva.Value.ToString(CultureInfo.InvariantCulture));
            
            if(re!=null)
                request.AddQueryParameter("re", re.Value.ToString(CultureInfo.InvariantCulture));

            return proxy.Execute<IvasDto>(request).Data;
        }

        /// <summary>
        /// The Compras variant and the Ventas variant below differ only in the endpoint name. Both
        /// pass persona and articulo unchanged as query values.
        /// </summary>
        public IvasDto GetByGrupoIvaComprasPersonaArticulo(string persona, string articulo)
        {
            var request = new RestRequest($"{path}/GetByGrupoIvaComprasPersonaArticulo", Method.Get);
            request.AddQueryParameter("persona", persona);
            request.AddQueryParameter("articulo", articulo);

            return proxy.Execute<IvasDto>(request).Data;
        }

        public IvasDto GetByGrupoIvaVentasPersonaArticulo(string persona, string articulo)
        {
            var request = new RestRequest($"{path}/GetByGrupoIvaVentasPersonaArticulo", Method.Get);
            request.AddQueryParameter("persona", persona);
            request.AddQueryParameter("articulo", articulo);

            return proxy.Execute<IvasDto>(request).Data;
        }

        /// <summary>
        /// A null group code is left out of the query, as in GetByIvaReIrpf. A present value is
        /// sent as its number text, for example 4 becomes "4".
        /// </summary>
        public IvasDto GetByGrupoIvaPersonaArticulo(short? grupoIvaPersona, short? grupoIvaArticulo)
        {
            var request = new RestRequest($"{path}/GetByGrupoIvaPersonaArticulo", Method.Get);
            if (grupoIvaPersona != null) {
                request.AddQueryParameter("grupoIvaPersona", grupoIvaPersona.ToString());
            }
            if(grupoIvaArticulo != null) { 
                request.AddQueryParameter("grupoIvaArticulo", grupoIvaArticulo.ToString()); 
            }
            return proxy.Execute<IvasDto>(request).Data;
        }
    }
}
