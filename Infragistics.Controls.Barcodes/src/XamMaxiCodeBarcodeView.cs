/*
 * Keeps a typed XamMaxiCodeBarcode reference to the barcode it is created for, alongside the base
 * Barcode.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Barcodes
{
	internal class XamMaxiCodeBarcodeView : XamBarcodeView
	{
		private XamMaxiCodeBarcode XamMaxiCodeBarcode
		{
			get;
			set;
		}

		public XamMaxiCodeBarcodeView(XamMaxiCodeBarcode barcode)
			: base(barcode)
		{
			XamMaxiCodeBarcode = barcode;
		}
	}
}
