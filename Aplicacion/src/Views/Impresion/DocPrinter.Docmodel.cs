using System.Collections.Generic;
using System.Data;
using System.Linq;
using Aplicacion.Mensajes;
using BelteFen;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Documentos de transporte y etiquetas de estantería que se generan o imprimen desde la pantalla de documentos.
    /// </summary>
    public static partial class DocPrinter
    {
        /// <summary>
        /// Agrupa los albaranes de venta en documentos de transporte en el servidor (uno por centro, persona, dirección de envío y
        /// empresa) y ofrece imprimir los documentos creados. Devuelve sus números; ninguno si el servidor no los ha podido crear.
        /// </summary>
        public static List<long> GenerarDocumentosTransporte(List<Dto_doc_transporte> albaranes)
        {
            if (albaranes == null || albaranes.Count == 0)
            {
                return new List<long>();
            }
            ObjGlobal respuesta = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.DOC_TRANSPORTE_GENERAR, new ObjGlobal(albaranes));
            if (respuesta == null || !respuesta.Estado)
            {
                Dialogos.Error("No se han podido generar los documentos de transporte: " + respuesta?.Mensaje, "Documentos de transporte");
                return new List<long>();
            }
            List<long> numeros = respuesta.DeSerializa<List<long>>() ?? new List<long>();
            if (numeros.Count > 0 && Dialogos.Pregunta(string.Format("{0} {1}. ¿Imprimirlos ahora?",
                    numeros.Count == 1 ? "Generado el documento de transporte" : "Generados los documentos de transporte", string.Join(", ", numeros)),
                    "Documentos de transporte"))
            {
                ImprimirDocumentosTransporte(numeros);
            }
            return numeros;
        }

        /// <summary>Documentos de transporte <paramref name="numeros"/> (con <paramref name="olis"/>, el informe de los aceites).</summary>
        public static void ImprimirDocumentosTransporte(List<long> numeros, bool olis = false)
        {
            ImpresionTransporte.ImprimirDocumentosTransporte(numeros, olis);
        }

        /// <summary>
        /// Etiquetas de estantería de los artículos del documento (el servidor da los del albarán de compra; los de otros tipos salen
        /// de las líneas del documento guardado), con la plantilla de etiquetas de estantería de los parámetros o, sin ella, la del
        /// informe de artículos; un código de barras por artículo.
        /// </summary>
        public static void ImprimirEtiquetasEstanteria(SerieNumero documento)
        {
            if (documento == null)
            {
                return;
            }
            ObjGlobal respuesta = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.DOCUMENTO_GET_LISTA_ARTICULOS, new ObjGlobal(documento));
            List<string> articulos = respuesta != null && respuesta.Estado ? respuesta.DeSerializa<List<string>>() : null;
            if (articulos == null || articulos.Count == 0)
            {
                articulos = ArticulosDelDocumento(documento);
            }
            if (articulos.Count == 0)
            {
                Dialogos.Aviso("El documento no tiene artículos de los que imprimir etiquetas de estantería.", "Etiquetas de estantería");
                return;
            }
            var condicion = new ArticulosCondicion { ListArticulos = articulos.Where(a => !string.IsNullOrEmpty(a)).ToList(), SoloUnCodigoDeBarras = true };
            DataSet ds = OAS.Uow.Impresion.GetDataSetEtiquetasArticulos(condicion);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Dialogos.Aviso("No hay datos de etiquetas de estantería de los artículos del documento.", "Etiquetas de estantería");
                return;
            }
            string plantilla = OAS.ParametrosGenerales?.rpt_etiquetas_estanteria;
            var loader = new ReportLoader();
            if (!loader.OpenReport(Listado(string.IsNullOrWhiteSpace(plantilla) ? TipoInformeArticuloEnum.Etiqueta_estanteria + ".rpt" : plantilla))) return;
            loader.SetDataSource(ds);
            loader.CargaParametrosYFormulasGenericas();
            loader.NombrePdfEmail = "Etiquetas_estanteria_" + documento.Serie + "-" + documento.Numero;
            loader.Imprimir();
        }

        /// <summary>Artículos de las líneas del documento guardado, leído del servidor (los tipos que la operación no atiende).</summary>
        private static List<string> ArticulosDelDocumento(SerieNumero documento)
        {
            TipoDoc? tipo = System.Enum.GetValues(typeof(TipoDoc)).Cast<TipoDoc?>().FirstOrDefault(t => DocModel.SerieTipoDoc(t.Value) == documento.SerieTipoDoc);
            var modelo = new DocModel();
            if (tipo == null || !modelo.Cargar(tipo.Value, documento.Serie, documento.Numero).Ok)
            {
                return new List<string>();
            }
            return modelo.doc.Docs_lineas.Where(l => !l.EsTexto && !string.IsNullOrEmpty(l.Fk_articulo)).Select(l => l.Fk_articulo).Distinct().ToList();
        }
    }
}
