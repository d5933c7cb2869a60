/*
 * Data holder for one load entry keyed by a Guid Id. Fk_op_componente, Cantidad, Fecha_hora_carga
 * and Orden are non-nullable, so they always hold a value, while Fk_op_componente_lote and
 * IdRelaciónDejar may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Op_componentes_temporalDto
    {
        public System.Guid Id { get; set; }        
        public Guid Fk_op_componente { get; set; }
        [StringLength(15)]
        public string Fk_persona_carga { get; set; }
        public Decimal Cantidad { get; set; }
        public DateTime Fecha_hora_carga { get; set; }        
        [StringLength(20)]
        public string Lote { get; set; }
        public Int16 Orden { get; set; }
        public Nullable<System.Guid> IdRelaciónDejar { get; set; }
        public Nullable<bool> CompletadoWeb { get; set; }

        /// <summary>
        /// Lote, Lote_original and Lote_etiqueta all share the same 20-character cap.
        /// </summary>
        [StringLength(20)]
        public string Lote_original { get; set; }
        public Nullable<System.Guid> Fk_op_componente_lote { get; set; }
        [StringLength(20)]
        public string Lote_etiqueta { get; set; }
        [StringLength(15)]
        public string Fk_almacen { get; set; }
    }
}
