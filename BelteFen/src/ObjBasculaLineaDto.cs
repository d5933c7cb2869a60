/*
 * Child rows of a scale record: a parameter row keeps its value next to the previous value, the
 * modifying user and the time, and a partition row gives a Persona's share with gross, net and
 * corrected weights.
 */
using System;

namespace BelteFen
{
    public class ObjBasculaLineaParametroDto
    {
        public int? Parametro { get; set; }

        public string Valor { get; set; }

        public DateTime? Fecha_modif { get; set; }

        public string Usuario_modif { get; set; }

        public string Valor_old { get; set; }
    }

    public class ObjBasculaLineaParticionDto
    {
        public string Persona { get; set; }

        public decimal? Particion { get; set; }

        public decimal? Cantidad_bruta { get; set; }

        public decimal? Cantidad_neta { get; set; }

        public bool? Liquidat { get; set; }

        public decimal? Cantidad_bruta_corregida { get; set; }

        public decimal? Cantidad_neta_corregida { get; set; }
    }
}
