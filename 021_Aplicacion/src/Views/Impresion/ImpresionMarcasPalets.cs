using System.Collections.Generic;
using System.Data;
using System.Linq;
using Aplicacion.Extensions;
using BelteFen;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Las marcas de los palets de un albarán de venta (modelo 1, Listados\MarcasPaletsMod1.rpt): una
    /// marca por línea con artículo, con el destinatario y la dirección de envío del albarán, el
    /// artículo, los bultos y la cantidad. Se imprime con la configuración de impresión de esta clase.
    /// </summary>
    public class ImpresionMarcasPalets
    {
        public const string __INFORME_MOD1 = "MarcasPaletsMod1.rpt";

        /// <summary>Imprime las marcas del albarán; false (con el mensaje) si no se lee o no tiene líneas con artículo.</summary>
        public bool ImprimirMarcasPaletsMod1_DeAlbVenta(string serie, long numero)
        {
            ApiResp resp = OAS.Uow.Docs.GetDoc(TipoDoc.Albaranes_venta, serie, numero);
            DocDto doc = resp == null || resp.Error || string.IsNullOrEmpty(resp.JsonObject)
                ? null : System.Text.Json.JsonSerializer.Deserialize<DocDto>(resp.JsonObject);
            DataSet ds = doc == null ? null : MarcasDe(doc);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                LiteralManager.LiteralList.AddError($"El albarán {serie}/{numero} no tiene marcas de palets que imprimir.");
                return false;
            }
            var loader = new ReportLoader(GetType().FullName);
            if (!loader.OpenReport(Funciones.PathAplicacion() + @"Listados\" + __INFORME_MOD1)) return false;
            loader.SetDataSource(ds);
            loader.CargaParametrosYFormulasGenericas();
            loader.NombrePdfEmail = "Marcas_palets_" + serie + "-" + numero;
            loader.Imprimir();
            return true;
        }

        /// <summary>La tabla Marcas del albarán: una fila por línea con artículo, en el orden de las líneas.</summary>
        public static DataSet MarcasDe(DocDto doc)
        {
            var tabla = new DataTable("Marcas");
            foreach (string columna in new[] { "Serie", "Numero", "Fecha", "Codigo_persona", "Nombre", "Direccion", "Codigo_postal", "Municipio", "Provincia", "Pais", "Linea", "Articulo", "Descripcion" })
                tabla.Columns.Add(columna, columna == "Numero" ? typeof(long) : columna == "Fecha" ? typeof(System.DateTime) : columna == "Linea" ? typeof(short) : typeof(string));
            tabla.Columns.Add("Bultos", typeof(decimal));
            tabla.Columns.Add("Cantidad", typeof(decimal));
            foreach (Doc_lineasDto lin in (doc.Docs_lineas ?? new List<Doc_lineasDto>()).Where(x => !x.EsTexto && !string.IsNullOrEmpty(x.Fk_articulo)).OrderBy(x => x.Linea))
            {
                tabla.Rows.Add(doc.Serie, doc.Numero, doc.Fecha_hora, doc.Codigo_persona, doc.Fiscal_nombre, doc.Envio_direccion, doc.Envio_codigo_postal,
                    doc.Envio_municipio, doc.Envio_provincia, doc.Envio_pais, lin.Linea, lin.Fk_articulo, lin.Articulo_descripcion,
                    (object)lin.Bultos ?? System.DBNull.Value, (object)lin.Cantidad ?? System.DBNull.Value);
            }
            var ds = new DataSet();
            ds.Tables.Add(tabla);
            return ds;
        }
    }
}
