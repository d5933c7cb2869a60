/*
 * Binds RepositoryV2 to the "ControlesPantallas" resource and adds a query for the screen controls
 * of one form.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class ControlesPantallasRepository : RepositoryV2<Controles_pantallasDto>, IControlesPantallasRepository
    {
        public IEnumerable<Controles_pantallasDto> GetByNombreForm(string nombreForm)
        {
            var creadorFiltres = GetCreadorFiltres();
            // Builds a filter on the Nombre_form field with the base class's filter builder, then
            // hands it to GetAll.
            creadorFiltres.NewParameter("Nombre_form", nombreForm);
            return GetAll(creadorFiltres);
        }

        public ControlesPantallasRepository(RestClient proxy) : base(proxy, "ControlesPantallas") { }
    }
}
