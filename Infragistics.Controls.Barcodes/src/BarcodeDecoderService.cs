/*
 * Maps a single symbology to its decoder, creating each decoder on first request and caching it
 * per service instance so later lookups return the same object. It also stores the requested
 * symbology set, a maximum symbol count and a zoom flag, which this class only holds for other
 * code to use.
 */
using System.Collections.Generic;
using Infragistics.Controls.Barcodes.Implementation;

namespace Infragistics.Controls.Barcodes
{
	internal class BarcodeDecoderService
	{
		#region Constants
		protected const int NotFound = -1;
		protected const int NoLimit = -1;
		#endregion // Constants

		#region Constructors
		public BarcodeDecoderService()
		{
			Symbology = Symbology.Linear;
			Decoders = new Dictionary<Symbology, BarcodeDecoder>();
		}

		public BarcodeDecoderService(Symbology symbologyTypes, int maxNumberOfSymbolsToRead, bool isImageZoomed)
		{
			Symbology = symbologyTypes;
			MaxNumberOfSymbolsToRead = maxNumberOfSymbolsToRead;
			Decoders = new Dictionary<Symbology, BarcodeDecoder>();
			IsImageZoomed = isImageZoomed;
		}

		#endregion // Constructors

		#region Properties

		private Dictionary<Symbology, BarcodeDecoder> Decoders { get; set; }

		protected Symbology Symbology { get; set; }

		protected int MaxNumberOfSymbolsToRead { get; set; }

		internal bool IsImageZoomed { get; set; }

		#endregion // Properties

		#region Methods

		protected bool IsRequested(Symbology symbologyType)
		{
			// The stored set is treated as bit flags: a type counts as requested when any of its
			// bits overlap the set.
			return (Symbology & symbologyType) != 0;
		}

		protected BarcodeDecoder GetDecoder(Symbology symbologyType)
		{
			// These two values do not name one decoder, so they return null and are never cached.
			if (symbologyType == Symbology.Unspecified || symbologyType == Symbology.All)
			{
				return null;
			}

			if (Decoders.ContainsKey(symbologyType))
			{
				return Decoders[symbologyType];
			}

			BarcodeDecoder decoder = null;

			// Types not listed here leave the decoder null, and that null is cached too, so later
			// lookups for them return null straight from the dictionary.
			switch (symbologyType)
			{
				case Symbology.Code39: decoder = new Code39Decoder(); break;
				case Symbology.Code39Ext: decoder = new Code39ExtDecoder(); break;
				case Symbology.Code128: decoder = new Code128Decoder(); break;
				case Symbology.Ean13: decoder = new Ean13Decoder(); break;
				case Symbology.Ean8: decoder = new Ean8Decoder(); break;
				case Symbology.UpcA: decoder = new UpcADecoder(); break;
				case Symbology.UpcE: decoder = new UpcEDecoder(); break;
				case Symbology.Interleaved2Of5: decoder = new Interleaved2Of5Decoder(); break;
			 	case Symbology.QRCode: decoder = new QRCodeDecoder(new BarcodeSR()); break;
			}

			Decoders.Add(symbologyType, decoder);
			return decoder;
		}

		#endregion // Methods
	}
}
