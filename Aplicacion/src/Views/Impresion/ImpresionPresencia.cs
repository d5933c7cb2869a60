using Aplicacion.Model;
using CalreNix;
using Globales;
using System.Collections.Generic;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Impresión de los listados del control de presencia.
    /// </summary>
    public static class ImpresionPresencia
    {
        public const string INFORME_CALENDARIO_MENSUAL = "CalendarioMensual.rpt";

        /// <summary>
        /// Imprime el calendario mensual de los operarios: las líneas de sus calendarios entre las
        /// fechas de las condiciones, de los operarios de ListClientes y los perfiles de jornada de
        /// ListProyectos. Sin líneas no imprime y lo avisa.
        /// </summary>
        public static void ImprimirCalendarioMensual(CrmCondicion condiciones)
        {
            ObjGlobal ObjG = new ServicioClase().ProxiOperacionesEspeciales(OperacionEspecial.V_CALENDARIOS_OPERARIOS_LINEAS_GET_BY_FECHAS, new ObjGlobal(condiciones));
            if (!ObjG.Estado)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(ObjG.Mensaje);
                MyAppCommands.ShowAllMessages();
                return;
            }

            List<V_CalendariosOperariosLineas> lineas = ObjG.DeSerializa<List<V_CalendariosOperariosLineas>>();
            if (lineas == null || lineas.Count == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No hay días de calendario de los operarios y perfiles marcados en el periodo.");
                MyAppCommands.ShowAllMessages();
                return;
            }

            var loader = new ReportLoader();
            if (!loader.OpenReport(Funciones.PathAplicacion() + @"Listados\" + INFORME_CALENDARIO_MENSUAL)) return;
            loader.SetDataSource(lineas);
            loader.CargaParametrosYFormulasGenericas();
            loader.RellenaParametrosSinValor();
            loader.Imprimir(false);
        }
    }
}
