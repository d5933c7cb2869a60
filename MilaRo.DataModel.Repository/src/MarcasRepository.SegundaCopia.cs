/*
 * Serves the "Marca" resource through RepositoryV2 and adds calls that link marks to a person,
 * unlink them and list them. Each call sends its own request to a route built on path.
 * GetCodigosMarcasCliente builds on GetMarcasFromPersona and turns its result into a list of
 * numeric codes.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Linq;
using System.Net;


namespace MilaRo.DataModel.Repository
{
    public class MarcasRepository : RepositoryV2<MarcaDto>, IMarcasRepository
    {
        public MarcasRepository(RestClient proxy) : base(proxy, "Marca")
        {
        }
        public bool AddMarcaToPersona(string codigo_persona, MarcaDto marca)
        {
            // The person code goes in the query string and the mark in the POST body, and only a
            // 200 counts as success.
            var request = new RestRequest(path + "/addmarcapersona", Method.Post);
            request.AddQueryParameter("codigo_persona", codigo_persona);
            request.AddBody(marca);

            var respuesta = proxy.Execute(request);

            return (respuesta.StatusCode == HttpStatusCode.OK);
        }

        public bool DeleteMarcaToPersona(string codigo_persona, MarcaDto marca)
        {
            // The mark's Codigo is appended to the route, so marca must not be null. A mark with
            // Codigo 7 targets .../deletemarcapersona/7.
            var request = new RestRequest(this.path + "/deletemarcapersona" + "/" + marca.Codigo, Method.Delete);
            request.AddQueryParameter("codigo_persona", codigo_persona);
            var respuesta = proxy.Execute(request);

            return (respuesta.StatusCode == HttpStatusCode.OK);
        }

        public IEnumerable<MarcaDto> GetMarcasFromPersona(string codigo_persona)
        {
            var request = new RestRequest($"{path}/fromPersona", Method.Get);
            // The query parameter here is named "codigo", unlike "codigo_persona" in the add and
            // delete calls.
            request.AddQueryParameter("codigo", codigo_persona);

            var respuesta = proxy.Execute<IEnumerable<MarcaDto>>(request);

            if (respuesta.StatusCode != HttpStatusCode.OK)
                return null;

            return respuesta.Data;
        }

        public List<int> GetCodigosMarcasCliente(string codigoPersona)
        {
            IEnumerable<MarcaDto> marcas = GetMarcasFromPersona(codigoPersona);

            // A failed lookup and a person without marks both end up as an empty list. For marks
            // with Codigo 3 and 7, the result is [3, 7].
            if (marcas == null)
                return new List<int>();

            return marcas.Select(m => m.Codigo).ToList();
        }
    }
}
