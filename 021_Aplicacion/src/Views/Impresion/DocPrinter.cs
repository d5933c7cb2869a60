using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Impresión de documentos y etiquetas desde las pantallas.
    /// </summary>
    public static class DocPrinter
    {
        /// <summary>
        /// Etiqueta de lote (artículo, lote, fecha de envasado, consumo preferente y peso neto),
        /// impresa por el programa auxiliar DoSolrelorLabel.exe con la plantilla Etiquetas\Lote.lbl.
        /// Sin número de copias se imprime una.
        /// </summary>
        public static void EtiquetasLote(bool desdeConsulta, string articulo, string descripcion, string descripcion2, string lote,
            string almacen, decimal cantidad, DateTime fechaLote, string observaciones, DateTime? fechaConsumoPreferente,
            string codigoBarras, int? copias = null)
        {
            try
            {
                var plantilla = Funciones.PathAplicacion() + @"Etiquetas\Lote.lbl";
                var maquina = new ProcessStartInfo();
                maquina.FileName = Funciones.PathAplicacion() + "DoSolrelorLabel.exe";
                maquina.Arguments = string.Join(" ", new object[]
                {
                    "lotmaquila", plantilla, copias ?? 1, descripcion, lote, fechaLote.ToString("dd/MM/yyyy"),
                    fechaConsumoPreferente?.ToString("dd/MM/yyyy"), cantidad.ToString(CultureInfo.CurrentCulture)
                }.Select(x => "\"" + EscaparArgumento(x) + "\""));
                maquina.UseShellExecute = false;
                Process.Start(maquina);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en executar la consola: " + ex.Message);
            }
        }

        static string EscaparArgumento(object valor)
        {
            var texto = Regex.Replace(valor?.ToString() ?? "", @"(\\*)""", "$1$1\\\"");
            return Regex.Replace(texto, @"(\\+)$", "$1$1");
        }
    }
}
