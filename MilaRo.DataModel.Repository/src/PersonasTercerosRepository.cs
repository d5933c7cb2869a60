/*
 * Repository for Personas_tercerosDto records that adds a lookup of the Fk_tercero codes linked to
 * an entity through Fk_persona.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MilaRo.DataModel.Repository
{
    public class PersonasTercerosRepository : RepositoryV2<Personas_tercerosDto>, IPersonasTercerosRepository
    {
        public PersonasTercerosRepository(RestClient proxy) : base(proxy, "PersonasTerceros")
        {
        }

        public IEnumerable<string> GetCodigosTercerosByEntidad(string entidad)
        {
            if (string.IsNullOrWhiteSpace(entidad))
            {
                return new List<string>();
            }
            var filters = GetCreadorFiltres();
            filters.NewParameter("Fk_persona", entidad);
            // Keeps rows with no Fecha_baja or one dated after today, so a row ending today is
            // dropped. Blank codes are then removed and duplicates collapsed. A blank entidad
            // returns an empty list with no request.
            return GetAll(filters).Where(x => !x.Fecha_baja.HasValue || x.Fecha_baja.Value.Date > DateTime.Today).Select(x => x.Fk_tercero).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToList();
        }
    }
}
