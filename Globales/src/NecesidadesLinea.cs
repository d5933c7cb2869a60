/*
 * Serializable detail row for a requirements view: one document line for an article at a centre,
 * with its dates, quantities, person, technical sheet and operation type. Two read-only properties
 * are computed on every read and never stored. One is a text label looked up from the operation
 * type; the other is a WPF background colour driven by the internal-notes warning flag.
 */
using BelteFen;
using System;
using System.Linq;
using System.Windows.Media;

namespace Globales
{
    [Serializable]
    public class NecesidadesLinea
    {
        public DateTime? Fecha_fabricacion { get; set; }
        public int Fk_centro { get; set; }
        public string Fk_articulo { get; set; }
        public string Serie { get; set; }
        public long? Documento { get; set; }
        public string Tipo_documento { get; set; }
        public DateTime? Fecha_documento { get; set; }
        public DateTime? Fecha_entrega { get; set; }
        public DateTime? Fecha_confirm { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Cantidad_cargada { get; set; }
        public decimal? Saldo_estoc { get; set; }
        public decimal? Cantidad_estoc { get; set; }
        public string Fk_persona { get; set; }
        public string NombrePersona { get; set; }
        public decimal? CantidadNecesaria { get; set; }
        public decimal? Aux_cantidad_estoc { get; set; }
        public byte? Provisionamiento { get; set; }
        public string FichaTecnica { get; set; }
        public string NombreFichaTecnica { get; set; }
        public byte Tipo_op { get; set; }
        /// <summary>
        /// Linear search of EnumColecciones.ColTipoOp for the first entry whose byteCodigo equals
        /// Tipo_op. When none matches, FirstOrDefault yields null, and the ?. returns a null label
        /// instead of throwing.
        /// </summary>
        public string Desc_tipo_op { get { return EnumColecciones.ColTipoOp.FirstOrDefault(x => x.byteCodigo == Tipo_op)?.strCodigo; } }
        public string Observaciones_internas { get; set; }
        public bool Warning_Observaciones_internas { get; set; }
        /// <summary>
        /// Red marks a row whose internal notes carry a warning; otherwise the background is
        /// Transparent.
        /// </summary>
        public Color ColorFondo { get { if (Warning_Observaciones_internas) return Colors.Red; else return Colors.Transparent; } }
    }
}
