using Adaptadores;
using BelteFen;
using CalreNix;
using MilaRo;
using NordeLin.Vistas;
using NordeLin.Vistas.Mensajes;
using Aplicacion.Vistas.Liquidaciones;
using Globales;
using Infragistics.Documents.Report;
using Infragistics.Documents.Report.Core;
using Infragistics.Documents.Report.Text;
using Infragistics.Windows.Editors.Events;
using Microsoft.Web.WebView2.Core;
using Seagull.BarTender.Print;
using System.Printing;
using System.Windows;
using Text = Infragistics.Documents.Report.Text;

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
