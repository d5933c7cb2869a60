/*
 * Enumerates automatic batch modes for documents; Ninguno is explicitly zero, the default.
 */
using Aplicacion;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Editors.Events;
using System.Windows;

namespace Aplicacion.Model
{
	public enum LotesAutomaticosDoc
	{
		Ninguno = 0,
		FifoVenta,
		AutomaticoCompra,
	}
}
