namespace BelteFen
{
	public enum TipoCorreoEnum
	{
		/// <summary>
		/// SmtpSimple is 0 and so the default mail method.
		/// </summary>
		SmtpSimple = 0,
        GmailApi = 1,
        OutlookGraph = 2,
        /// <summary>
        /// Sin proveedor fijo: el envío no se encamina por ninguno de los tres anteriores.
        /// </summary>
        Auto = 3
    }

}
