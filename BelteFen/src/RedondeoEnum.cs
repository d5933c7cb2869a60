namespace BelteFen
{
	public enum RedondeoEnum
	{
        RedondeoNormal = 0,
        RedondeoArriba = 1,
        RedondeoAbajo = 2,
        /// <summary>
        /// Quita los decimales de más sin redondear, hacia el cero: 1.239 da 1.23 y -1.239 da -1.23.
        /// </summary>
        Truncar = 3,
        /// <summary>
        /// The value 5 breaks the 0 to 2 sequence; callers match by this code.
        /// </summary>
        El5MasCerca2Decimales = 5
    }

}
