
/*
 * String constants naming the parameter sources Parametros and PorPC.
 */
namespace Aplicacion.ParametrosArbol
{
	public static class FuentesParametros
	{
		public const string Parametros = "";
		public const string PorPC = "PorPC";
	}
}
