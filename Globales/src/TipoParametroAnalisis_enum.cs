namespace Globales
{
    /// <summary>
    /// El tipo de valor de un parámetro de análisis (Parametros_analisisDto.Tipo_valor, un byte):
    /// decide con qué editor se pide el resultado. 0 y 1 son numéricos y 2 es texto, como leen las
    /// plantillas de actualización y los avisos de calidad; los siguientes siguen el orden en que
    /// los trata el editor de parámetros.
    /// </summary>
    public static class TipoParametroAnalisis_enum
    {
        public const byte Numerico = 0;
        public const byte Decimal = 1;
        public const byte Texto = 2;
        public const byte SiNo = 3;
        public const byte Fecha = 4;
        /// <summary>Una de las opciones del parámetro (Param_analisis_opciones).</summary>
        public const byte Opcion = 5;
    }
}
