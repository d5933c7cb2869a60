/*
 * Defines PosicionAgregadosGrid, a short-backed enum with values 0 to 2, and PosicionAvisoFecha.
 */
using Infragistics.Windows.DataPresenter;
using System.Windows;

namespace Aplicacion.Controls
{
	public enum PosicionAgregadosGrid : short
	{
		Original = 0,
		Arriba = 1,
		Abajo = 2,
	}

	public enum PosicionAvisoFecha
	{
		Izquierda,
		Derecha
	}
}
