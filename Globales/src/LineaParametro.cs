namespace Globales
{
    /// <summary>
    /// El valor de un parámetro de análisis en una línea (de albarán, de báscula, de importación):
    /// el código del parámetro, el valor en texto y, cuando se conoce, su tipo de valor.
    /// </summary>
    public class LineaParametro
    {
        public int Parametro { get; set; }
        public string Valor { get; set; }
        public byte Tipo_valor { get; set; }
    }
}
