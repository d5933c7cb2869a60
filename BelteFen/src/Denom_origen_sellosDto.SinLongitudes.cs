/*
 * Describes a series of seals under a short key Fk_Do. It has a series string, a description, an
 * optional date, an optional number range and an optional last number, plus an extra optional int
 * aux_codigo.
 */
using System;


namespace BelteFen
{
    public class Denom_origen_sellosDto
    {

        public System.Guid Id { get; set; }

        public short Fk_Do { get; set; }

        public string Serie { get; set; }

        public string Descripcion { get; set; }

        public Nullable<System.DateTime> Fecha { get; set; }

        public Nullable<int> Numero_desde { get; set; }

        public Nullable<int> Numero_hasta { get; set; }

        public Nullable<int> Ultimo_numero { get; set; }

        public Nullable<int> aux_codigo { get; set; }

    }
}
