using Aplicacion.DataSets;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Impresión del árbol de trazabilidad de un movimiento (informe Trazabilidad.rpt) sobre la
    /// tabla Trazabilidad de DSTrazabilidad, con el sentido de la traza en su cabecera.
    /// </summary>
    public class ImpresionTrazabilidad
    {
        public const string INFORME_TRAZABILIDAD = "Trazabilidad.rpt";

        /// <summary>
        /// Imprime los movimientos del conjunto de datos. origen es cierto tras una traza hacia
        /// origen, falso tras una hacia destino y nulo si aún no se ha hecho ninguna.
        /// </summary>
        public void ImprimirTrazabilidad(DSTrazabilidad ds, bool? origen)
        {
            var loader = new ReportLoader();
            if (!loader.OpenReport(Funciones.PathAplicacion() + @"Listados\" + INFORME_TRAZABILIDAD)) return;
            loader.SetDataSource(ds);
            loader.AddParameter("Emp_nombre", OAS.ParametrosGenerales?.Descripcion ?? string.Empty);
            loader.AddParameter("Sentido", origen == null ? string.Empty
                : origen.Value ? "Trazabilidad hacia origen" : "Trazabilidad hacia destino");
            loader.Imprimir(false, false, false, "");
        }
    }
}
