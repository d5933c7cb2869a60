/*
 * Flags enum of document actions. Ninguna is zero and every other action has its own power of two,
 * so several actions combine with bitwise OR, for example Abono | Firmar equals 9.
 */
using Infragistics.Controls.Menus;
using Infragistics.Windows.DataPresenter;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Model
{
	[Flags]
	public enum AccionesDoc
	{
		Ninguna,
		Abono = 1,
		AnularRestante = 2,
		DesAnularRestante = 4,
		Firmar = 8,
		FirmarDigitalmente = 16,
		GuardarPatron = 32,

		ActualizacionMasiva = 128,

		PowerBi = 256,

		Mailing = 262144,

		PasarALibros = 2097152,

		ExportarPdfRuta = 4194304,

		LinkFactura = 8388608,

		PdfPorEmail = 16777216,
	}
}
