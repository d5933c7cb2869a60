/*
 * Holds one commission rule that matches optional person, article and representative group keys
 * over an optional date range. It has a byte calculation type and two numbered value and amount
 * pairs.
 */
using System;


namespace BelteFen
{
    public class Comisiones_grupos_articulo_personaDto
    {

        public System.Guid Id { get; set; }

        public Nullable<short> Fk_grupo_comision_persona { get; set; }

        public Nullable<short> Fk_grupo_comision_articulo { get; set; }

        public Nullable<short> Fk_grupo_comision_representante { get; set; }

        public Nullable<System.DateTime> Fecha_desde { get; set; }

        public Nullable<System.DateTime> Fecha_hasta { get; set; }

        public Nullable<byte> Tipo_calculo { get; set; }

        /// <summary>
        /// Each numbered value sits beside an amount, and all four are nullable, so either member
        /// of a pair may be absent.
        /// </summary>
        public Nullable<decimal> Valor_comision1 { get; set; }
        public Nullable<decimal> Importe_comision1 { get; set; }

        public Nullable<decimal> Valor_comision2 { get; set; }
        public Nullable<decimal> Importe_comision2 { get; set; }
    }
}
