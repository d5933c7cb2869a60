namespace Aplicacion.Model
{
    /// <summary>
    /// Un parámetro de análisis en una plantilla de actualización desde Excel: de qué columna del
    /// fichero se lee su valor y el máximo que se admite (ctlParametrosPlantilla lo edita y
    /// ctlPlantillasActualizacion lo recoge al guardar).
    /// </summary>
    public class ParametroPlantilla
    {
        /// <summary>La descripción del parámetro, que se muestra como etiqueta.</summary>
        public string Etiqueta { get; set; }
        public int Fk_parametro { get; set; }
        /// <summary>La columna de Excel (por ejemplo "D"); sin columna el parámetro no se lee.</summary>
        public string Columna { get; set; }
        public decimal? ValorMax { get; set; }
    }
}
