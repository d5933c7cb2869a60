/*
 * Looks up one person-name record by code through the V2 view repository.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Linq;

namespace MilaRo.DataModel.Repository
{
	public class V_PersonasNombreRepository : RepositoryV2View<V_PersonasNombreDto>, IV_PersonasNombreRepository, IRepositoryV2View<V_PersonasNombreDto>
	{
        public V_PersonasNombreRepository(RestClient proxy) : base(proxy, "V_PersonasNombre")
        {
        }
        /// <summary>
        /// Filters the view on "Codigo" and returns the first match. It returns null both when
        /// GetAllView yields null and when nothing matches.
        /// </summary>
        public V_PersonasNombreDto Get(string codigo)
        {
            CreadorFiltres<V_PersonasNombreDto> filtres = GetCreadorFiltresView();
            filtres.NewParameter("Codigo", codigo);


            IEnumerable<V_PersonasNombreDto> resultado = GetAllView(filtres);

            if (resultado == null)
            {
                return null;
            }
            return resultado.FirstOrDefault();

        }
    }
}
