/*
 * Reads article-name records through the V2 view repository. Get builds a filter on the base's
 * filter creator and takes the first match. GetByGrupoDto and GetByParcela send their own GET
 * requests below {path_base}/view through the shared RestClient. Only GetByParcela turns a non-200
 * reply or an empty body into an empty list.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public  class ArticulosNombreRepository :RepositoryV2View<ArticulosNombreDto>, IArticulosNombreRepository, IRepositoryV2View<ArticulosNombreDto>
    {
        public   ArticulosNombreRepository(RestClient proxy): base( proxy , "ArticulosNombre")
        {

        }
        /// <summary>
        /// Returns null when GetAllView yields null. It also returns null when no row matches,
        /// because FirstOrDefault gives null on an empty sequence.
        /// </summary>
        public ArticulosNombreDto Get(string codigo)
        {
            CreadorFiltres<ArticulosNombreDto> filtres = GetCreadorFiltresView();
            // The filter key "Codigo" is the field name the view is queried on, so it must match
            // that field's name.
            filtres.NewParameter("Codigo", codigo);


            IEnumerable<ArticulosNombreDto> resultado = GetAllView(filtres);

            if (resultado == null)
            {
                return null;
            }
            return resultado.FirstOrDefault();

        }

        public List<ArticulosNombreDto> GetByGrupoDto(short codigo)
        {
            // The group code goes into the path, so 7 becomes {path_base}/view/GetByGrupoDto/7.
            // The status code is not examined, and the caller receives response.Data as
            // deserialized.
            RestRequest request = new RestRequest($"{path_base}/view/GetByGrupoDto/{codigo}", Method.Get);
            RestResponse<List<ArticulosNombreDto>> response = proxy.Execute<List<ArticulosNombreDto>>(request);
            return response.Data;
        }

        public List<ArticulosNombreDto> GetByParcela(int finca, int parcela)
        {
            // finca 3 and parcela 12 give {path_base}/view/GetByParcela?finca=3&parcela=12.
            RestRequest request = new RestRequest($"{path_base}/view/GetByParcela", Method.Get)
                .AddQueryParameter("finca", finca.ToString())
                .AddQueryParameter("parcela", parcela.ToString());

            RestResponse<List<ArticulosNombreDto>> response = proxy.Execute<List<ArticulosNombreDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new List<ArticulosNombreDto>();
            }
            // A 200 reply whose body did not deserialize still maps to an empty list, so this
            // method never returns null.
            return response.Data ?? new List<ArticulosNombreDto>();
        }
    }
}
