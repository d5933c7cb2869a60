/*
 * REST repository for Param_analisis_gruposDto under "ParamAnalisisGrupos". It adds a listing of
 * the analysis parameters in a group, selected by a code in the query string. It also adds a call
 * that takes one parameter out of its group.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class ParamAnalisisGruposRepository : RepositoryV2<Param_analisis_gruposDto>, IParamAnalisisGruposRepository
    {
        public ParamAnalisisGruposRepository(RestClient proxy) : base(proxy, "ParamAnalisisGrupos")

        {
        }

        public IEnumerable<Parametros_analisisDto> GetParametrosPertenecientesAGrupo(string codigo)
        {
            var request = new RestRequest($"{path}/GetParametrosPertenecientesAGrupo", Method.Get);
            request.AddQueryParameter("codigo", codigo);
            var response = proxy.Execute<IEnumerable<Parametros_analisisDto>>(request);
            // For a non-200 response it returns null, the default of the interface type.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return default(IEnumerable<Parametros_analisisDto>);
            }
            return response.Data;
        }

        public bool QuitarParametroDelGrupo(int codigoParametro)
        {
            // This is a PUT with the parameter code in the route and no body, and its result is
            // the boolean the server sends back in the body.
            var request = new RestRequest($"{path}/QuitarParametroDelGrupo/{codigoParametro}",Method.Put);
            var response = proxy.Execute<bool>(request);
            return response.Data;
        }
    }
}
