/*
 * Holds one encoding pass's state: text and its index, byte buffer and bit index, and current
 * mode.
 */
using System;
using Utils = Infragistics.Controls.Barcodes.Gs1DataBarAlgorithm;
namespace Infragistics.Controls.Barcodes
{
    class EncodeT
    {
        internal String Data;
        internal int DataIndex;
        internal byte[] BitField;
        internal int BitIndex;
        internal Gs1DataBarAlgorithmMode Mode;
    }
}
