/*
 * Nested private holder that gives the ctlOpsRest control a single observable list of planning
 * entries, usable as a binding or serialization target.
 */
using BelteFen;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using Globales;
namespace Aplicacion
{
    public partial class ctlOpsRest : UserControl, IOps, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IMenuAccesosDirectos, IBotonPowerBI, IFirmar, IFirmarDigitalmente, IExportarPdftoPath, IProgresoConsulta, IFormLayoutCampos
    {
        /// <summary>
        /// Private and nested, so only ctlOpsRest can use it.
        /// </summary>
        private class PlanificacionTemporal
        {
            /// <summary>
            /// Null until assigned. Replacing the whole collection through the setter raises no
            /// change notification.
            /// </summary>
            public ObservableCollection<OpPlanificacionDto> ListaPlanificacion { get; set; }
        }

    }
}
