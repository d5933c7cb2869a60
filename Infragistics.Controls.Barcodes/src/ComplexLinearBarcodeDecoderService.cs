/*
 * Runs complex linear decoders over a pixel grid and pairs each decoded string with the zone the
 * decoder reports for it.
 */
using System;





using System.Collections.Generic;

namespace Infragistics.Controls.Barcodes
{
    internal class ComplexLinearBarcodeDecoderService : BarcodeDecoderService
    {
        internal List<PointInt> DebugPoints = new List<PointInt>();
        public ComplexLinearBarcodeDecoderService(Symbology symbologyTypes, int maxNumberOfSymbolsToRead, bool isImageZoomed)
            : base(symbologyTypes, maxNumberOfSymbolsToRead, isImageZoomed)
        { }

        /// <summary>
        /// Returns a new empty list; neither pixels nor zone is read.
        /// </summary>
        public List<DecodedData> Decode(byte[][] pixels, BarcodeZone zone)
        {
            var results = new List<DecodedData>();
            return results;
        }

        /// <summary>
        /// Returns -1 when nothing decodes or when the numbers of strings and zones differ.
        /// Otherwise it returns results.Count, which includes entries already in the list. When the
        /// decoder returns more than one string, it stops as soon as that count reaches
        /// MaxNumberOfSymbolsToRead, unless that limit is -1.
        /// </summary>
        private int DecodeBySymbology(ComplexLinearBarcodeDecoder decoder, byte[][] pixels, Symbology symbologyType, ref List<DecodedData> results, BarcodeZone zone)
        {
            decoder.InjectProperties(zone);

            var scanningTimes = decoder.Decode(pixels);
            this.DebugPoints.AddRange(decoder.DebugPoints);
            var zones = decoder.GetZones(this.IsImageZoomed);
            if (scanningTimes.Count != zones.Count)
                return -1;
            if (scanningTimes.Count > 0)
            {
                for (int i = 0; i < scanningTimes.Count; i++)
                {
                    results.Add(new Infragistics.Controls.Barcodes.DecodedData(scanningTimes[i], symbologyType, zones[i]));
                    if (scanningTimes.Count > 1 && this.MaxNumberOfSymbolsToRead != -1 && this.MaxNumberOfSymbolsToRead == results.Count)
                    {
                        return this.MaxNumberOfSymbolsToRead;
                    }
                }
                return results.Count;
            }
            return -1;
        }
    }
}
