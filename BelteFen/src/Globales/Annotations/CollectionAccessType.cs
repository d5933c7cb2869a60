using System;

namespace Globales.Annotations
{
    /// <summary>
    /// Flags: UpdatedContent is 6, which includes ModifyExistingContent (2) plus 4.
    /// </summary>
    [Flags]
    public enum CollectionAccessType
    {
        /// <summary>Indicates that the collection is not accessed in the analyzed context</summary>
        None = 0,
        /// <summary>Indicates that the collection is read in the analyzed context, example: a call to the Count() extension method</summary>
        Read = 1,
        /// <summary>Indicates that existing content of the collection is modified in the analyzed context</summary>
        ModifyExistingContent = 2,
        /// <summary>Indicates that the collection is changed in the analyzed context, example: a call to the Clear() method</summary>
        UpdatedContent = 6
    }
}
