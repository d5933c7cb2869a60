namespace Globales
{
    /// <summary>
    /// El tipo de valor de un parámetro de análisis usado como campo libre de una línea de albarán
    /// de liquidación: son los mismos códigos que TipoParametroAnalisis_enum.
    /// </summary>
    public enum TipoValorCampoLibreEnum : byte
    {
        NumERO_ENTERO = TipoParametroAnalisis_enum.Numerico,
        NUMERO_DECIMAL = TipoParametroAnalisis_enum.Decimal,
        TEXTO = TipoParametroAnalisis_enum.Texto,
        SI_NO = TipoParametroAnalisis_enum.SiNo,
        /// <summary>Una de las opciones del parámetro (Param_analisis_opciones).</summary>
        LISTA_VALORES = TipoParametroAnalisis_enum.Opcion
    }
}
