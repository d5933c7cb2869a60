/*
 * Has the same fields as Articulos_costes_confDto, with one description string added after the
 * article key and another after the centre key. Fecha_desde and Fk_centro are not nullable, so
 * they default to DateTime.MinValue and zero.
 */
using System;


namespace BelteFen
{
    public class V_ArticulosCostesConfDto
    {

        public System.Guid Id { get; set; }

        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }

        public int Fk_centro { get; set; }
        public string Desc_centro { get; set; }

        public System.DateTime Fecha_desde { get; set; }

        public Nullable<decimal> Coste_estandard { get; set; }

        public Nullable<decimal> Coste_optimo { get; set; }

        public Nullable<decimal> Pc_desviacion_alerta { get; set; }
    }
}
