using System;

namespace Infragistics.Controls.Barcodes
{
	internal class BarcodeCharacter
	{
		private byte[] _data;

		/// <summary>
		/// Initializes a new instance of the <see cref="BarcodeCharacter"/> class.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="pixelLength">Length of the pixel.</param>
		/// <param name="symbologyCharLength">Length of the symbology char.</param>
		public BarcodeCharacter(byte[] data, int pixelLength, int symbologyCharLength)
		{
			this.SymbologyCharLength = symbologyCharLength;
			this.DataSequence = data;
			this.PixelsCount = pixelLength;
		}

		/// <summary>
		/// Gets or sets the bar/space sequence.
		/// </summary>
		/// <value>The bar/space sequence.</value>
		public byte[] DataSequence
		{
			get { return _data; }
			set
			{
				// SymbologyCharLength must be set before this setter runs, which is why the
				// constructor assigns it first; a null value throws NullReferenceException.
				if (value.Length == SymbologyCharLength)
				{
					_data = value;
					return;
				}
				throw new ArgumentOutOfRangeException("Data must have length == " + SymbologyCharLength.ToString());
			}
		}

		/// <summary>
		/// Gets or sets the symbol character pixels number (narrow module width * width).
		/// </summary>
		/// <value>The symbol character pixels number.</value>
		public int PixelsCount { get; set; }

		/// <summary>
		/// Gets or sets the length of the symbology char.
		/// </summary>
		/// <value>The length of the symbology char.</value>
		public int SymbologyCharLength { get; set; }
	}
}
