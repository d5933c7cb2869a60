/*
 * Carries one flat record that pairs a document line with one reparto entry and its descriptive
 * text. It has only settable properties and no logic. Its leading fields, Tipo through
 * ArticuloDescripcion, match DocConsultaLoteDto's.
 */
using System;

namespace BelteFen
{
    public class DocConsultaRepartoDto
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
        /// <summary>
        /// Fk_codigo_reparto is a plain short and reads as zero when unset, while Fk_tipo_reparto
        /// can stay null.
        /// </summary>
        public short Fk_codigo_reparto{ get; set; }
        public string CodigoRepartoDescripcion{ get; set; }
        public short? Fk_tipo_reparto{ get; set; }
        public string TipoRepartoDescripcion{ get; set; }
        public decimal? Importe{ get; set; }
        public decimal? Porcentaje{ get; set; }
        public decimal? Importe_base_linea { get; set; }
        public int? Fk_empresa { get; set; }
        public string EmpresaDescripcion{ get; set; }
    }
}
