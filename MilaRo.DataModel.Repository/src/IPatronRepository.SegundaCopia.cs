/*
 * Pattern repository returning a person's patterns, either plain or with their lines, each
 * narrowed by an optional filter builder.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPatronRepository : IRepositoryV2<PatronDto>
    {
        /// <summary>
        /// Obtiene todos los patrones de una persona
        /// </summary>
        IEnumerable<PatronDto> GetPatronsFromPersona(string codigo_persona, CreadorFiltres<PatronDto> filters = null);

        /// <summary>
        /// The filter defaults to null, so callers may omit it.
        /// </summary>
        IEnumerable<PatronConLineasDto> GetPatronConLineasFromPersona(string codigo_persona, CreadorFiltres<PatronConLineasDto> filtres = null);
    }
}
