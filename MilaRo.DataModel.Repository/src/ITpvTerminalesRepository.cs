using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Configuración de los terminales TPV (tabla tpv_terminales del 150).
    /// Misma regla que el cliente HTTP: lo persistido manda sobre el XML en
    /// directorio compartido, y al resolverlo se copia al local.
    /// </summary>
    public interface ITpvTerminalesRepository
    {
        /// <summary>
        /// Terminals are keyed by a short code.
        /// </summary>
        TerminalTpvDto Terminal(short codigo);
        /// <summary>
        /// Returns the resolved terminal after saving its configuration.
        /// </summary>
        TerminalTpvDto Guardar(short codigo, Tpv_terminalesDto configuracion);
        /// <summary>
        /// Returns nothing, so the caller cannot tell here whether anything was removed.
        /// </summary>
        void Quitar(short codigo);
        /// <summary>
        /// Returns summaries of the panels.
        /// </summary>
        List<PanelTpvResumenDto> Paneles();
    }
}
