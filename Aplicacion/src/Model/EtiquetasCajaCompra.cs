/*
 * Builds a typed dataset of box labels from a document and sends it to a report printer.
 * GeneraDataSet adds one logo row, then label rows for each lot of each non-text line whose
 * article is found in the shared article collection. Both public print methods pass its result to
 * Imprime, which wraps it in a print job. Printing a single line uses a caller-given label count
 * and quantity per box. Printing everything derives the count from lot quantity and units per box,
 * and configured extra labels follow each lot's numbered labels.
 */
using BelteFen;
using Aplicacion.DataSets;
using Aplicacion.Views.Impresion;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Aplicacion.Model
{
    public static class EtiquetasCajaCompra
    {
        /// <summary>
        /// True only when general parameters are loaded and name a non-empty report for these
        /// labels.
        /// </summary>
        public static bool HayInforme => OAS.ParametrosGenerales != null && !string.IsNullOrEmpty(OAS.ParametrosGenerales.rpt_etiquetas_bulto_alb_compra);

        public static void ImprimirTodo(DocDto doc, string formRegistryKey)
        {
            Imprime(GeneraDataSet(doc), formRegistryKey);
        }
        /// <summary>
        /// Only lines numbered linea.Linea are labelled; numEtiquetas replaces the computed count
        /// per lot, so passing 0 leaves only the configured extra labels.
        /// </summary>
        public static void ImprimirLinea(DocDto doc, Doc_lineasDto linea, decimal cantidadPorCaja, int numEtiquetas, string formRegistryKey)
        {
            Imprime(GeneraDataSet(doc, linea.Linea, cantidadPorCaja, numEtiquetas), formRegistryKey);
        }

        private static void Imprime(DSEtiquetasPalets data, string formRegistryKey)
        {
            ImpresorDocumentos impresion = new(TipoImpresionBehaviorEnum.EtiquetasCompra, ImpresionEtiquetasCompraBehavior.GetDictionary(data), "Solrelor", formRegistryKey);
            impresion.Imprimir();
        }
        public static DSEtiquetasPalets GeneraDataSet(DocDto albaran, short? lineaForzada = null, decimal? cantidadForzada = null, int? numEtiquetasForzadas = null)
        {
            // Refreshes the shared barcode collection before the per-line lookups below read it.
            OAS.colArticulosCodigosBarras.Refresh();

            ParametrosDto config = OAS.ParametrosGenerales;

            var dsEtiquetas = new DSEtiquetasPalets();
            var nuevaFilaTabla = dsEtiquetas.Tables["Logo"].NewRow();
            // A missing logo record or logo is stored as DBNull so the row accepts it.
            nuevaFilaTabla["Logo"] = (object)OAS.FichaLogos(albaran.Fk_empresa)?.Logo ?? DBNull.Value;
            dsEtiquetas.Tables["Logo"].Rows.Add(nuevaFilaTabla);

            // Extra labels are added per lot, not per document; unset means none.
            byte numEtiquetasExtra = config.Etiqueta_compra_num_etiquetas_extra ?? 0;

            foreach (var item in albaran.Docs_lineas.Where(l => !l.EsTexto && (!lineaForzada.HasValue || l.Linea == lineaForzada.Value)))
            {
                var refArticulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == item.Fk_articulo);
                // Lines whose article is not in the collection produce no labels.
                if (refArticulo != null)
                {
                    var unidadesPorCaja = refArticulo.Cantidad_por_bulto ?? 1;
                    // Keeps the division below from failing or going negative when the article's
                    // box size is zero or less.
                    if (unidadesPorCaja <= 0) unidadesPorCaja = 1;
                    // The first barcode of type 1 or 4 fills the EAN field and the first of type 2
                    // or 5 fills the GTIN-14 field and codigo1; each is empty when none matches.
                    string codigoBarrasHorizontalFlecha = OAS.colArticulosCodigosBarras.FirstOrDefault(x => x.Fk_articulo == item.Fk_articulo && (x.Tipo_codigo == 1 || x.Tipo_codigo == 4))?.Codigo ?? "";
                    string codigoBarrasSoloUnidad = OAS.colArticulosCodigosBarras.FirstOrDefault(x => x.Fk_articulo == item.Fk_articulo && (x.Tipo_codigo == 2 || x.Tipo_codigo == 5))?.Codigo ?? "";
                    foreach (var loteFila in item.Docs_lineas_lotes)
                    {
                        // Example: a lot of 25 units at 12 per box gives Ceiling(25/12) = 3
                        // labels; in single-line mode a null count becomes 0.
                        int numTotalEtiquetas = lineaForzada != null ? numEtiquetasForzadas.GetValueOrDefault() : (int)Math.Ceiling(loteFila.Cantidad / unidadesPorCaja);
                        for (int etiqueta = 1; etiqueta <= numTotalEtiquetas + numEtiquetasExtra; etiqueta++)
                        {
                            var nuevaFila = dsEtiquetas.Tables["EtiquetasCajas"].NewRow();
                            // With 3 boxes and 2 extras, labels 4 and 5 get box and label number 0
                            // but still show a total of 3.
                            nuevaFila["numero_caja"] = etiqueta > numTotalEtiquetas ? 0 : etiqueta;
                            nuevaFila["Num_etiqueta"] = etiqueta > numTotalEtiquetas ? 0 : etiqueta;
                            nuevaFila["Total_etiquetas"] = numTotalEtiquetas;
                            nuevaFila["empresa"] = config.Etiqueta_compra_texto_fila1 ?? config.Sel_empresa_descripcion;
                            nuevaFila["Direccion"] = config.Etiqueta_compra_texto_fila2 ?? config.Direccion;
                            nuevaFila["codigo_articulo"] = item.Fk_articulo;
                            nuevaFila["nombre_articulo"] = item.Articulo_descripcion;
                            nuevaFila["Articulo_nombre_caja"] = refArticulo.Descripcion_caja ?? "";
                            nuevaFila["Codigo_ean"] = codigoBarrasHorizontalFlecha;
                            nuevaFila["codigo_gtin14"] = codigoBarrasSoloUnidad;
                            nuevaFila["Lote"] = loteFila.Lote;
                            nuevaFila["Lote_etiqueta"] = loteFila.Lote_etiqueta;
                            nuevaFila["Fecha_fab"] = albaran.Fecha_hora;
                            // A lot without an expiry date gets DateTime.MaxValue instead of null.
                            nuevaFila["Fecha_cad"] = loteFila.Fecha_caducidad ?? DateTime.MaxValue;
                            nuevaFila["Serie_doc"] = albaran.Serie;
                            nuevaFila["Numero_doc"] = albaran.Numero;
                            nuevaFila["Cantidad_doc"] = loteFila.Cantidad;
                            nuevaFila["Unidades_medida"] = refArticulo.Desc_unidad;
                            // The forced quantity is used only in single-line mode; otherwise the
                            // article's units per box are used.
                            nuevaFila["Cantidad_caja"] = lineaForzada != null && cantidadForzada != null ? cantidadForzada.Value : unidadesPorCaja;
                            // Uses GS1 application identifiers (01) and (10); codigo1_digitos
                            // keeps the parentheses for display, while codigo1 drops them, e.g.
                            // "(01)G(10)L1" becomes "01G10L1".
                            var codigo1String = "(01)" + codigoBarrasSoloUnidad + "(10)" + loteFila.Lote;
                            nuevaFila["codigo1"] = codigo1String.Replace("(", "").Replace(")", "");
                            nuevaFila["codigo1_digitos"] = codigo1String;
                            dsEtiquetas.Tables["EtiquetasCajas"].Rows.Add(nuevaFila);
                        }
                    }
                }
            }
            return dsEtiquetas;
        }
    }
}
