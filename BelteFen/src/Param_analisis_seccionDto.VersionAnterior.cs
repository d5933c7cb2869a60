/*
 * Configures one analysis parameter for a section type, with an int parameter code, required
 * flags, a default value held as a string and a harvest view flag. The four nullable print and
 * scale flags may stay null, unlike the three plain bools, which default to false.
 */
using System;


namespace BelteFen
{
    public class Param_analisis_seccionDto
    {

        public string Tipo_seccion { get; set; }

        public int Codigo_parametro { get; set; }

        public bool Obligatorio { get; set; }

        public bool Obligatorio_liquidacion { get; set; }

        public string Valor_por_defecto { get; set; }

        public bool Ver_en_cosechas { get; set; }

        public Nullable<bool> No_imprimir_en_liquidaciones { get; set; }

        public Nullable<bool> Ver_en_bascula { get; set; }

        public Nullable<bool> Obligatorio_en_bascula { get; set; }

        public Nullable<bool> No_imprimir_en_albaran { get; set; }
    }
}
