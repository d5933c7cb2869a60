namespace BelteFen
{
	public enum TipoValorEnum
	{
        /// <summary>
        /// Numerico is 0, the default value type.
        /// </summary>
        Numerico = 0,
        Porcentaje = 1,
        Texto = 2,
        SiNo = 3,
        Opcion = 4,
        Fecha = 5,
        Tramo = 6,
        /// <summary>
        /// Importe en euros (parámetros de análisis como Sucio).
        /// </summary>
        Euros = 7,
    }
}
