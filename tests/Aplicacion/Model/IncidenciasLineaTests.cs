/*
 * Checks the per-line issue texts of a document. ValidacionIncidenciasLineas.Valida yields one
 * message for each problem, prefixed with its line number, and also leaves each line's own
 * problems in Aux_incidencias, joined by newlines. IncidenciasLinea.Revisa rebuilds that text for
 * a single line, given the document type.
 */
using System.Linq;
using Aplicacion.Model;
using BelteFen;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// Las incidencias de las líneas de un documento (columna "Incidencia" y validación al guardar).
    /// </summary>
    public class IncidenciasLineaTests
    {
        [Fact]
        public void Valida_da_las_incidencias_de_cada_linea_con_su_numero()
        {
            var doc = new DocDto { Tipo = TipoDoc.Pedidos_compra };
            doc.Docs_lineas.Add(new Doc_lineasDto { Linea = 1, Tipo_linea = 1, Observaciones = "" });
            doc.Docs_lineas.Add(new Doc_lineasDto { Linea = 2 });
            doc.Docs_lineas.Add(new Doc_lineasDto { Linea = 3, Tipo_linea = 1, Observaciones = " " });
            doc.Docs_lineas.Add(new Doc_lineasDto { Linea = 4, Fk_articulo = "A1", Cantidad = -2, Codigo_iva = 1 });

            var errores = new ValidacionIncidenciasLineas().Valida(doc).ToList();

            Assert.Equal(4, errores.Count);
            Assert.StartsWith("Línea 1: La línea de texto no puede quedar vacía", errores[0]);
            Assert.Equal(new[] { "Línea 2: Falta el artículo.", "Línea 2: La cantidad es cero.", "Línea 2: Falta el código de IVA." },
                         errores.Skip(1));
            Assert.Equal("Falta el artículo.\nLa cantidad es cero.\nFalta el código de IVA.", doc.Docs_lineas.ElementAt(1).Aux_incidencias);
        }

        [Fact]
        public void Revisa_exige_lote_solo_si_el_articulo_cargado_es_el_de_la_linea()
        {
            // The loaded ArticuloEty has lot control and the same code as Fk_articulo, so the
            // missing lot is reported.
            var linea = new Doc_lineasDto { Fk_articulo = "A1", Cantidad = 1, Codigo_iva = 1,
                ArticuloEty = new ArticuloDocDto { Codigo = "A1", Sistema_Control_Lotes = 1 } };
            IncidenciasLinea.Revisa(linea, TipoDoc.Pedidos_compra);
            Assert.Equal("El artículo lleva control de lotes y la línea no tiene ninguno.", linea.Aux_incidencias);

            // Changing only Fk_articulo leaves the loaded article belonging to another code. The
            // lot rule is then skipped, and the text becomes empty rather than null.
            linea.Fk_articulo = "A2";
            IncidenciasLinea.Revisa(linea, TipoDoc.Pedidos_compra);
            Assert.Equal("", linea.Aux_incidencias);
        }
    }
}
