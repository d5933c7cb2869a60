using System.Windows;

namespace Aplicacion.FichaArbol
{
	/// <summary>
	/// Which fields a record card shows: all, quick entry, or only those with errors.
	/// </summary>
	public enum ModoVistaFicha
	{
		Todos,
		EntradaRapida,
		SoloErrores,
	}
}
