/*
 * String constants naming the person data sources Persona, Ficha and Acciones.
 */
using System.Runtime.CompilerServices;

namespace Aplicacion.PersonasArbol
{
	public static class FuentesPersona
	{
		public const string Persona = "";
		public const string Ficha = "Ficha";
		public const string Acciones = "Acciones";
	}
}
