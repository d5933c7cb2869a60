using BelteFen;
using CalreNix;
using MilaRo;
using Globales;
using Infragistics.Windows.Editors.Events;
using System.Windows;

namespace Aplicacion.Model
{
    /// <summary>
    /// clase que se encarga de generar las liquidaciones a partir de
    /// socios y campañas y emitir las liquidaciones del lote.
    /// Creado: 26/03/24
    /// </summary>
    public partial class LiquidacionesGenerator : BaseModel
    {
        /// <summary>
        /// Each generator gets its own ServicioClase, created before any constructor body runs, so
        /// it is already available inside constructors.
        /// </summary>
        public ServicioClase serv = new ServicioClase();

        /// <summary>
        /// Declared explicitly so a public parameterless constructor exists.
        /// </summary>
        public LiquidacionesGenerator()
        {
        }
    }
}
