/*
 * Holds one Lotes_analisis entry: the Fk_id_lotes key with a Lote reference, Fecha_hora,
 * Fk_usuario, an optional Cantidad_lote and Observaciones.
 */
namespace Entities
{
    using System;
    
    public partial class Lotes_analisis : Entity
    {
        public int Id { get; set; }
        public int Fk_id_lotes { get; set; }
        public System.DateTime Fecha_hora { get; set; }
        public int Fk_usuario { get; set; }
        public Nullable<decimal> Cantidad_lote { get; set; }
        public string Observaciones { get; set; }
    
        public virtual Lotes Lote { get; set; }
    }
}
