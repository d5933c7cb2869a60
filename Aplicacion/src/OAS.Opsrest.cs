using Aplicacion.Extensions;
using Aplicacion.Views.Impresion;
using BelteFen;
using Globales;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Aplicacion
{
    /// <summary>
    /// Miembros de OAS que usan la orden de producción (ctlOpsRest) y su selector de ficha técnica.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>La licencia tiene activo el módulo de fichas técnicas.</summary>
        public static bool FichasTecnicasActivadas => ModulosLicencia.Contains("FT");

        /// <summary>
        /// El combo de centros de un documento nuevo: en un puesto con centro propio
        /// (ParametrosGeneralesPorPC.Centro) lo deja puesto y el combo desactivado; si no, lo activa.
        /// </summary>
        public static void ComboCentroActivaDesactivaValor(Aplicacion.Controls.UGMultiColum cboCentro)
        {
            if (ParametrosGeneralesPorPC != null && ParametrosGeneralesPorPC.Centro.HasValue())
            {
                cboCentro.SelectedItem = colCentros.FirstOrDefault(x => x.Codigo == ParametrosGeneralesPorPC.Centro.ToInt());
                cboCentro.IsEnabled = cboCentro.SelectedItem == null;
            }
            else
                cboCentro.IsEnabled = true;
        }

        /// <summary>Exporta a PDF el documento en la carpeta que elija el usuario.</summary>
        public static void ExportarDocumentosPdftoPath(string serieTipoDoc, string serie, long numero)
        {
            ExportarDocumentosPdftoPath(serieTipoDoc, new List<SerieNumero> { new SerieNumero { Serie = serie, Numero = numero } });
        }

        /// <summary>
        /// Exporta a PDF los documentos en la carpeta que elija el usuario, uno por fichero
        /// (TIPO_serie-numero.pdf). Las órdenes de producción (OP) salen con el informe de su estado;
        /// un tipo de documento sin exportación se anota como error.
        /// </summary>
        public static void ExportarDocumentosPdftoPath(string serieTipoDoc, List<SerieNumero> documentos)
        {
            if (documentos == null || documentos.Count == 0) return;
            string carpeta;
            using (var dialogo = new System.Windows.Forms.FolderBrowserDialog())
            {
                if (dialogo.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                carpeta = dialogo.SelectedPath;
            }
            foreach (var doc in documentos)
            {
                var fichero = Path.Combine(carpeta, serieTipoDoc + "_" + doc.Serie + "-" + doc.Numero + ".pdf");
                if (serieTipoDoc == "OP")
                    new ImpresionOp(null).ExportarOp(doc.Serie, doc.Numero, fichero);
                else
                    LiteralManager.LiteralList.AddError("No hay exportación a PDF de los documentos " + serieTipoDoc + ".");
            }
            if (LiteralManager.HasErrors())
                MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Imprime las etiquetas de palets del DataSet (tablas Logo y EtiquetasPalets) con el informe
        /// del formato elegido, Listados\EtiquetasPalets_FORMATO.rpt.
        /// </summary>
        public static void ImprimirEtiquetasPalets(System.Data.DataSet dsEtiquetas, TipoFormatoEtiquetasPaletsCajasOtrosEnum formato, string formRegistryKey)
        {
            var loader = new ReportLoader(formRegistryKey ?? "");
            if (!loader.OpenReport(Funciones.PathAplicacion() + @"Listados\EtiquetasPalets_" + formato + ".rpt")) return;
            loader.SetDataSource(dsEtiquetas);
            loader.CargaParametrosYFormulasGenericas();
            loader.RellenaParametrosSinValor();
            loader.Imprimir();
        }

        /// <summary>Descripción de la ficha técnica; vacía si el código no es de ninguna ficha.</summary>
        public static string GetNombreFichaTecnica(string codigo)
        {
            return FichaTecnicaPorCodigo(codigo)?.Descripcion ?? string.Empty;
        }

        /// <summary>Cliente de la ficha técnica; null si no lo tiene o el código no es de ninguna ficha.</summary>
        public static string GetFkClienteFichaTecnica(string codigo)
        {
            return FichaTecnicaPorCodigo(codigo)?.Fk_cliente;
        }

        private static FT_articulosDto FichaTecnicaPorCodigo(string codigo)
        {
            if (string.IsNullOrWhiteSpace(codigo)) return null;
            return Uow.OpAuxiliares.FichaTecnica(codigo)?.Ficha;
        }
    }
}
