/*
 * Declares two abstract bases without behavior: one maps index to key and key to value with a
 * length, the other pairs an item count with four settable Y values.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal abstract class OrderedDictionary
    {
        /// <summary>
        /// Keys and values are typed object, so callers cast what these return.
        /// </summary>
        public abstract object KeyAtIndex(int index);
        public abstract object ValueFromKey(object key);
        internal abstract int Length { get; }
    }

    internal abstract class ValuesHolder
    {
        public abstract int Count { get; }

        public double BucketY0 { get; set; }
        public double BucketY1 { get; set; }
        public double TempY0 { get; set; }
        public double TempY1 { get; set; }
    }
}
