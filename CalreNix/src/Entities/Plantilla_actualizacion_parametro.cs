/*
 * Holds a Plantilla_actualizacion_parametro row: a string Fk_plantilla_actualizacion, a short
 * Fk_parametro, a Columna_excel and an optional Valor_maximo.
 */
namespace Entities
{
    using System;
    
    public partial class Plantilla_actualizacion_parametro : Entity
    {
        public string Fk_plantilla_actualizacion { get; set; }
        public short Fk_parametro { get; set; }
        public string Columna_excel { get; set; }
        public Nullable<double> Valor_maximo { get; set; }
    }
}
