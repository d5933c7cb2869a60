/*
 * Carries one flat record that pairs a document line, keyed by Tipo, Serie, Numero and Linea, with
 * the lote fields tied to it. It has only settable properties and no logic, so callers fill and
 * read it freely. Value-type fields such as Numero, Linea and Fk_centro read as zero when never
 * set.
 */
using System;

namespace BelteFen
{
    public class DocConsultaLoteDto
    {
        public TipoDoc Tipo { get; set; }
        public string Serie { get; set; }
        public Int64 Numero { get; set; }
        public short Linea { get; set; }
        public Guid Id { get; set; }
        public Guid Fk_linea { get; set; }
        public DateTime? Fecha { get; set; }
        public string Persona { get; set; }
        public string PersonaNombre{ get; set; }
        public int Fk_centro { get; set; }
        public byte? Tipo_factura { get; set; }
        public string Articulo { get; set; }
        public string ArticuloDescripcion{ get; set; }
        public string Almacen { get; set; }
        public string AlmacenDescripcion { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta{ get; set; }
        /// <summary>
        /// Cantidad, the cost fields and the lote dates are nullable, so a row can report a missing
        /// value as null instead of zero.
        /// </summary>
        public decimal? Cantidad { get; set; }
        public decimal? Precio_coste_lote{ get; set; }
        public decimal? Pmp{ get; set; }
        public decimal? Pmp_lote{ get; set; }
        public int? Fk_empresa { get; set; }
        public string EmpresaDescripcion{ get; set; }
        public int? Anyada { get; set; }
        public DateTime? Fecha_lote{ get; set; }
        public DateTime? Fecha_caducidad{ get; set; }
        public DateTime? Fecha_consumo_preferente{ get; set; }
        public decimal? Grado{ get; set; }
        public decimal? Grado_oficial{ get; set; }
        public bool? Km0{ get; set; }
        public string Obs_lote{ get; set; }
    }
}
