/*
 * Links marcas to a persona on the "Marca" resource. Adding and deleting a link report whether the
 * server answered 200, and reading returns the persona's marcas. GetCodigosMarcasCliente builds on
 * that read, turning a failure into an empty list and keeping only each Codigo.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using MilaRo;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;
using System.Net;
using System.Linq;

namespace MilaRo.DataModel.Repository
{
    public class MarcasRepository : RepositoryV2<MarcaDto>, IMarcasRepository
    {
        public MarcasRepository(RestClient proxy) : base(proxy, "Marca") { }

        public bool AddMarcaToPersona(string codigo_persona, MarcaDto marca)
        {
            RestRequest request = new RestRequest(path + "/addmarcapersona", Method.Post);
            request.AddQueryParameter("codigo_persona", codigo_persona);
            request.AddBody(marca);

            var response = proxy.Execute(request);
            return response.StatusCode == System.Net.HttpStatusCode.OK;
        }

        public bool DeleteMarcaToPersona(string codigo_persona, MarcaDto marca)
        {
            // Only the marca's Codigo is sent, in the path: Codigo 5 gives
            // ".../deletemarcapersona/5". A null marca throws before any request is made.
            RestRequest request = new RestRequest(path + "" + $"/deletemarcapersona/{marca.Codigo}" + "", Method.Delete);
            request.AddQueryParameter("codigo_persona", codigo_persona);

            var response = proxy.Execute(request);
            return response.StatusCode == System.Net.HttpStatusCode.OK;
        }

        public IEnumerable<MarcaDto> GetMarcasFromPersona(string codigo_persona)
        {
            RestRequest request = new RestRequest(path + "" + "/fromPersona", Method.Get);
            // The persona goes under the query name "codigo" here, not "codigo_persona" as in the
            // add and delete calls.
            request.AddQueryParameter("codigo", codigo_persona);

            var response = proxy.Execute<IEnumerable<MarcaDto>>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        public List<int> GetCodigosMarcasCliente(string codigoPersona)
        {
            var marcas = GetMarcasFromPersona(codigoPersona);

            // Null means the read got a non-200 status; it comes back as an empty list, the same
            // as a persona with no marcas.
            if(marcas is null)
            {
                return new List<int>();
            }

            // Marcas with Codigo 3 and 7 give [3, 7], in server order.
            return marcas.Select(m => m.Codigo).ToList();
        }
    }
}
