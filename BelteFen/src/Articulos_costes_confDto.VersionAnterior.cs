/*
 * Holds one cost setting for a pairing of a string article key and an int centre key, valid from a
 * set date; both costs and the alert percentage are optional.
 */
using System;


namespace BelteFen
{
    public class Articulos_costes_confDto
    {

        public System.Guid Id { get; set; }

        public string Fk_articulo { get; set; }

        public int Fk_centro { get; set; }

        public System.DateTime Fecha_desde { get; set; }

        public Nullable<decimal> Coste_estandard { get; set; }

        public Nullable<decimal> Coste_optimo { get; set; }

        public Nullable<decimal> Pc_desviacion_alerta { get; set; }
    }
}
