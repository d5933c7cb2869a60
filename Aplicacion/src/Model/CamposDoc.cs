/*
 * Flags enum of document fields: Ninguno is zero, and each other field owns one bit, from 1 << 0
 * to 1 << 10.
 */
using System;

namespace Aplicacion.Model
{
	[Flags]
	public enum CamposDoc
	{
		Ninguno,

		Proforma = 1 << 0,
		NoValidarEstoc = 1 << 1,
		DatosFacturaProveedor = 1 << 2,
		Seccion = 1 << 3,
		Campanya = 1 << 4,
		CuentaEmpresa = 1 << 5,

		Valorado = 1 << 6,
		RangoTiquets = 1 << 7,
		FechaConfirmProveedor = 1 << 8,
		FechaAlbProveedor = 1 << 9,

		FechasContrato = 1 << 10,
	}
}
