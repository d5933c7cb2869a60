/*
 * Serves reparto codes through RepositoryV2 under the AsientosCodigosReparto route. Two GET
 * lookups map a persona code or a proyecto code to a nullable short, sending the code as a query
 * parameter. GetEnUso lists the codes in use. Exist and Get each build a new filter on the codigo
 * field with the base GetCreadorFiltres, then pass it to the base Exist or GetEntity.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using static System.Net.WebRequestMethods;
using System.Net;
using System.Text.Json;
using MilaRo.DataModel;

namespace MilaRo.DataModel.Repository
{
    public class AsientosCodigosRepartoRepository : RepositoryV2<Asientos_codigos_repartoDto>, IAsientosCodigosRepartoRepository
    {
        public AsientosCodigosRepartoRepository(RestClient proxy) : base(proxy, "AsientosCodigosReparto") { }

        /// <summary>
        /// The response status is not checked, so the caller receives Data as deserialized, which
        /// is null when nothing was read.
        /// </summary>
        public short? GetByPersona(string codigoPersona)
        {
            RestRequest request = new RestRequest(path + "/GetByPersona");
            request.AddQueryParameter("codigoPersona", codigoPersona);
            RestResponse<short?> response = proxy.Execute<short?>(request);
            return response.Data;
        }

        public short? GetByProyecto(string codigoProyecto)
        {
            RestRequest request = new RestRequest(path + "/GetByProyecto");
            request.AddQueryParameter("codigoProyecto", codigoProyecto);
            RestResponse<short?> response = proxy.Execute<short?>(request);
            return response.Data;
        }

        /// <summary>
        /// A null body becomes an empty list, so callers can iterate the result without a null
        /// check.
        /// </summary>
        public List<Asientos_codigos_repartoDto> GetEnUso()
        {
            RestRequest request = new RestRequest(path + "/GetEnUso");
            RestResponse<List<Asientos_codigos_repartoDto>> response = proxy.Execute<List<Asientos_codigos_repartoDto>>(request);
            return response.Data ?? new List<Asientos_codigos_repartoDto>();
        }

        /// <summary>
        /// The short is sent as text: code 12 becomes the filter value "12" on the field codigo.
        /// </summary>
        public bool Exist(short codigo)
        {
            CreadorFiltres<Asientos_codigos_repartoDto> filtro = GetCreadorFiltres();
            filtro.NewParameter("codigo", codigo.ToString());

            return Exist(filtro);
        }

        public Asientos_codigos_repartoDto Get(short codigo)
        {
            CreadorFiltres<Asientos_codigos_repartoDto> filtro = GetCreadorFiltres();
            filtro.NewParameter("codigo", codigo.ToString());
            return GetEntity(filtro);
        }
    }
}
