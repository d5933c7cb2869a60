/*
 * Describes one record tying a centre, an optional timestamp and Guid, an article, person, lot,
 * warehouse and optional quantity to a series, number and line. Every member except Centro is
 * nullable or a reference type, so absent values stay null.
 */
using System;

namespace Globales
{
    public class CosechaCopageDTO
    {
        public Guid? Id { get; set; }
        public int Centro { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Fk_serie_copage_desde_cosechas { get; set; }
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Persona { get; set; }
        public string Lote { get; set; }
        public decimal? Cantidad { get; set; }
        public string Almacen { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public short? Linea { get; set; }
    }
}
