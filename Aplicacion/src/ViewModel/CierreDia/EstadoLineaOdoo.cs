/*
 * Enumerates Odoo line states: Pendiente, Procesando, Ok, Aviso and Error.
 */
using Aplicacion.Integraciones_contables.Odoo;
using System.Text.Json;

namespace Aplicacion.ViewModel.CierreDia
{
	public enum EstadoLineaOdoo
	{
		Pendiente,
		Procesando,
		Ok,
		Aviso,
		Error,
	}
}
