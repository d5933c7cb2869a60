using Aplicacion.Views.Impresion;
using Globales;

namespace Aplicacion
{
    public static partial class OAS
    {
        /// <summary>
        /// Imprime las etiquetas GS1-128 de palets (tablas Logo y EtiquetasPalets) con el informe
        /// <paramref name="rpt"/> de la carpeta Listados; con <paramref name="conDialogo"/> se elige
        /// la impresora, si no se imprime directamente.
        /// </summary>
        public static void ImprimirEtiquetasGS1_128_Palets(DSEtiquetasPalets datos, string rpt, string formRegistryKey, bool conDialogo)
        {
            var loader = new ReportLoader(formRegistryKey ?? "");
            if (!loader.OpenReport(Funciones.PathAplicacion() + @"Listados\" + rpt)) return;
            loader.SetDataSource(datos);
            loader.CargaParametrosYFormulasGenericas();
            loader.NombrePdfEmail = "Etiquetas_palets";
            loader.Imprimir(!conDialogo);
        }
    }
}
