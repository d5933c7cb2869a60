using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// The filters are optional and default to null.
    /// </summary>
    public interface IPatronRepository : IRepositoryV2<PatronDto>
    {
        /// <summary>
        /// Filters on a person's code, with optional extra filters.
        /// </summary>
        IEnumerable<PatronDto> GetPatronsFromPersona(string codigo_persona, CreadorFiltres<PatronDto> filters = null);

        /// <summary>
        /// Obtiene el maestro de patrones con sus líneas para una persona.
        /// </summary>
        IEnumerable<PatronConLineasDto> GetPatronConLineasFromPersona(string codigo_persona, CreadorFiltres<PatronConLineasDto> filtres = null);

        /// <summary>
        /// Obtiene los patrones (fijas puntuales) a facturar, filtrando por series y/o clientes.
        /// </summary>
        /// <param name="series">Series seleccionadas (vacío = todas)</param>
        /// <param name="clientes">Códigos de cliente a filtrar (vacío o null = todos)</param>
        /// <param name="fecha">Fecha a partir de la cual se tienen en cuenta los que tienen "ultima_fact_generada"</param>
        IEnumerable<PatronFacturarDto> GetPatronesAFacturar(IEnumerable<string> series, IEnumerable<string> clientes, System.DateTime fecha);

        /// <summary>
        /// Marca como facturados los patrones indicados (actualiza ultima_fact_generada).
        /// </summary>
        void MarcarFacturados(IEnumerable<long> codigos, System.DateTime fecha);

        /// <summary>
        /// Devuelve el número de páginas de la consulta de patrones (fijas puntuales) filtrada.
        /// </summary>
        int GetNumPaginasConsulta(string busqueda, int size);

        /// <summary>
        /// Devuelve la página 'npag' (base 0) de la consulta de patrones con sus datos de cliente.
        /// </summary>
        IEnumerable<PatronConLineasDto> GetPaginaConsulta(string busqueda, int size, int npag);

        /// <summary>
        /// Borra un patrón y sus líneas (Patron_Fact_Lineas).
        /// </summary>
        void DeletePatronConLineas(long codigo);

        /// <summary>
        /// Guarda en Odata un patrón con sus líneas (cabecera y líneas). Si codigo = 0 se crea uno nuevo; si no, se actualiza.
        /// Devuelve el código del patrón guardado.
        /// </summary>
        long GuardarPatronConLineas(PatronFacturarDto patron);
    }
}
