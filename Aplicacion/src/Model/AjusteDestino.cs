/*
 * Flags enum of destination adjustments, one bit each; combine with bitwise OR.
 */
using System;

namespace Aplicacion.Model
{
	[Flags]
	public enum AjusteDestino
	{
		Ninguno = 0,
		DatosFiscalesPersona = 1 << 0,
		CuentaBancaria = 1 << 1,
		CuentaContable = 1 << 2,
		PlantillaRepartos = 1 << 3,

	}
}
