/*
 * Holds two lists side by side: an untyped IList named for encoding types and a List<int> named
 * for byte counts. As a struct it is copied on assignment, but every copy points to the same two
 * list objects.
 */
using System.Collections;
using System.Collections.Generic;


namespace Infragistics.Controls.Barcodes
{
    internal struct EncodingSequence
    {
        private IList encodingType;
        private List<int> bytesNumber;

        public EncodingSequence(IList mode, List<int> number)
        {
            this.encodingType = mode;
            this.bytesNumber = number;
        }

        public IList EncodingType
        {
            get { return this.encodingType; }
            set { this.encodingType = value; }
        }

        public List<int> BytesNumber
        {
            get { return this.bytesNumber; }
            set { this.bytesNumber = value; }
        }
    }
}
