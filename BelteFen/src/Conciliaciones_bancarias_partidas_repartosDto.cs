/*
 * Holds a nullable Fk_plantilla, Fk_codigo_reparto and Importe under Fk_partida. Every field
 * except the two longs may be null.
 */
namespace BelteFen
{
    using System;

    public class Conciliaciones_bancarias_partidas_repartosDto
    {
        public long Id { get; set; }
        public long Fk_partida { get; set; }
        public Nullable<short> Fk_plantilla { get; set; }
        public Nullable<short> Fk_codigo_reparto { get; set; }
        public Nullable<decimal> Importe { get; set; }
    }
}
