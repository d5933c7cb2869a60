/*
 * Flags enum of document sections. Ninguna is zero and each section owns one bit, so a set of
 * sections combines with bitwise OR; for example, Descuentos | Lotes equals 5.
 */
using System;

namespace Aplicacion.Model
{
	[Flags]
	public enum SeccionesDoc
	{
		Ninguna = 0,

		Descuentos = 1 << 0,

		Comisiones = 1 << 1,

		Lotes = 1 << 2,

		Repartos = 1 << 3,

		Transporte = 1 << 4,

		Consignatario = 1 << 5,

		PesosBultos = 1 << 6,

		Devolucion = 1 << 7,

		ActaMuestras = 1 << 8,

		Fitosanitarios = 1 << 9,

		Vencimientos = 1 << 11,

		FormasPago = 1 << 12,

		Calidad = 1 << 13,

		EtiquetasCaja = 1 << 14,

		ActuacionCampo = 1 << 15,

		Anticipos = 1 << 16,

		EtiquetasPalets = 1 << 17,
	}
}
