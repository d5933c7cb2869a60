/*
 * Base for algorithms that need the barcode control, string resources and text encodings: it
 * stores both objects from the constructor and exposes encodings by code page or by name.
 */
using System.Text;
using System.Windows;

namespace Infragistics.Controls.Barcodes
{
	using Infragistics.Controls.Barcodes.Implementation;
	
	internal class BarcodeEncodedAlgorithm : BarcodeAlgorithm
    {
		private BarcodeSR _sr;

        private XamBarcode Barcode
        {
            get;
            set;
        }

        protected BarcodeSR SRP
        {
            get { return _sr; }
        }

        public BarcodeEncodedAlgorithm(XamBarcode barcode, BarcodeSR sr)
        {
            _sr = sr;
            Barcode = barcode;
        }

        /// <summary>
        /// Encoding.GetEncoding throws for an unknown or unsupported code page or name.
        /// </summary>
        public Encoding GetEncoding(int codePage)
        {
            return Encoding.GetEncoding(codePage);
        }

		public Encoding GetEncoding(string name)
		{
		    return Encoding.GetEncoding(name);
		}
    }
}
