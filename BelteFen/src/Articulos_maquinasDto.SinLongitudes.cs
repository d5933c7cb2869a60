/*
 * Holds per-row figures that link a string article key to a string machine key. Every rate,
 * headcount and margin is nullable, so any of them can be absent.
 */
using System;


namespace BelteFen
{
    public class Articulos_maquinasDto
    {

        public System.Guid Id { get; set; }

        public string Fk_articulo { get; set; }

        public string Fk_maquina { get; set; }

        public Nullable<decimal> Produccion_por_hora { get; set; }
        public Nullable<int> Num_personas_necesarias { get; set; }

        public Nullable<decimal> Pc_margen_desv_alerta_prod_hora { get; set; }

        public Nullable<decimal> Pc_margen_desv_alerta_prod_hora_pers { get; set; }
    }
}
