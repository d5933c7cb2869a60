/*
 * Member types for the members book listing, numbered 1 to 4.
 */
namespace BelteFen
{
	public enum LibroSociosOpcionListadoTiposSocio
	{
        SociosProductes = 1,
        SociosColaboradores = 2,
		OtrosSocios_Familiares = 3,
		OtrosSocios_Colaboradores = 4,
	}
}
