/*
 * Finds one V_PersonasNombreDto by code. It builds a view filter from the base, adds a Codigo
 * parameter, and takes the first match from the filtered view.
 */
using System.Linq;

using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class V_PersonasNombreRepository : RepositoryV2View<V_PersonasNombreDto>, IV_PersonasNombreRepository
    {
        public V_PersonasNombreDto Get(string codigo)
        {
            CreadorFiltres<V_PersonasNombreDto> _filtres = this.GetCreadorFiltresView();
            _filtres.NewParameter(nameof(V_PersonasNombreDto.Codigo), codigo);
            // The ?. turns a null view result into null, and when no row matches, FirstOrDefault
            // also gives the default value.
            return this.GetAllView(_filtres)?.FirstOrDefault();
        }
        

        #region Constructor

        public V_PersonasNombreRepository(RestClient proxy) : base(proxy, nameof(V_PersonasNombre))
        {
        }

        #endregion Constructor
    }
}
