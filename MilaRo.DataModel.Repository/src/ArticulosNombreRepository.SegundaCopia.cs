/*
 * Looks up ArticulosNombreDto records on the view side of RepositoryV2View. Get finds one record
 * by code using a filter built by the base, and GetByGrupoDto fetches a list by group number with
 * a direct GET.
 */
using System.Collections.Generic;
using System.Linq;

using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class ArticulosNombreRepository : RepositoryV2View<ArticulosNombreDto>, IArticulosNombreRepository
    {
        public ArticulosNombreDto Get(string codigo)
        {
            CreadorFiltres<ArticulosNombreDto> _filtres = this.GetCreadorFiltresView();
            _filtres.NewParameter(nameof(ArticulosNombreDto.Codigo), codigo);
            // The ?. turns a null view result into null instead of throwing, and an empty result
            // also gives the default value.
            return this.GetAllView(_filtres)?.FirstOrDefault();
        }
        public List<ArticulosNombreDto> GetByGrupoDto(short codigo)
        {
            // The group number becomes a path segment, so 5 requests .../view/GetByGrupoDto/5. The
            // status code is not checked before .Data is returned.
            RestRequest request = new RestRequest($"{this.path_base}/view/GetByGrupoDto/{codigo}", Method.Get);

            return this.proxy.Execute<List<ArticulosNombreDto>>(request).Data;
        }

        #region Constructor

        public ArticulosNombreRepository(RestClient proxy) : base(proxy, nameof(ArticulosNombre))
        {
        }

        #endregion Constructor
    }
}
