/*
 * Enumerates the internal well-known type categories for type descriptions. They cover numbers,
 * strings, dates, booleans and time spans, brushes, colors, points, sizes and rects, and
 * collections, arrays and lists. Method, event and data references are included, along with Void
 * and Unknown.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    internal enum TypeDescriptionWellKnownType
    {
        Void,
        Number,
        String,
        Date,
        Brush,
        Color,
        BrushCollection,
        Boolean,
        ExportedType,
        Collection,
        Array,
        Point,
        Size,
        IList,
        Rect,
        DataTemplate,
        ColorCollection,
        Unknown,
        MethodRef,
        EventRef,
        DataRef,
        TimeSpan,
    }
}
