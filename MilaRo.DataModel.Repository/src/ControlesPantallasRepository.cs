/*
 * Screen-control rows go through the generic RepositoryV2 base on the ControlesPantallas route,
 * and this class adds one lookup by form name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class ControlesPantallasRepository : RepositoryV2<Controles_pantallasDto>, IControlesPantallasRepository
    {
        public IEnumerable<Controles_pantallasDto> GetByNombreForm(string nombreForm)
        {
            var filter = GetCreadorFiltres();
            // The parameter is keyed by the property name, the string "Nombre_form".
            filter.NewParameter(nameof(Controles_pantallasDto.Nombre_form), nombreForm);
            return GetAll(filter);
        }

        public ControlesPantallasRepository(RestClient proxy) : base(proxy, "ControlesPantallas")
        {
        }
    }
}
