/*
 * Holds one rule scoped by optional section, campaign, article and date range. It pairs
 * Fk_param_buscar, with a numeric range and a text option, against Fk_param_actualizar and the
 * string Valor_actualizar. Every key and bound is nullable.
 */
using System;


namespace BelteFen
{
    public class Param_analisi_automatismosDto
    {

        public System.Guid Id { get; set; }

        public Nullable<int> Fk_seccion { get; set; }

        public Nullable<int> Fk_campaña { get; set; }

        public string Fk_articulo { get; set; }

        public Nullable<System.DateTime> Fecha_desde { get; set; }

        public Nullable<System.DateTime> Fecha_hasta { get; set; }

        public Nullable<int> Fk_param_buscar { get; set; }

        public Nullable<decimal> Valor_desde { get; set; }

        public Nullable<decimal> Valor_hasta { get; set; }

        public string Valor_texto_opcion { get; set; }

        public Nullable<int> Fk_param_actualizar { get; set; }

        public string Valor_actualizar { get; set; }
    }
}
