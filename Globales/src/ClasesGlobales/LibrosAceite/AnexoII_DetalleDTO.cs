/*
 * One detail row for annex II: a document's date, series and number, the article and customer, and
 * quantities. Cantidad is nullable but Capacidad and Peso_neto are not, so those two read 0 when
 * unset.
 */
using System;

namespace Globales.ClasesGlobales.LibrosAceite
{
    public class AnexoII_DetalleDTO
    {
        //Datos generales
        public DateTime Fecha { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Codigo_cliente { get; set; }
        public string NombreCompleto { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal Capacidad { get; set; }
        public decimal Peso_neto { get; set; }        
        public Byte? Tipo_articulo_libros { get; set; }
    }
}
