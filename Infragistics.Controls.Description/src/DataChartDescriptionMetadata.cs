/*
 * Registers DataChart with a TypeDescriptionContext. The first Register call builds and caches a
 * dictionary from property name to descriptor string. FillMetadata fills it in three layers: the
 * SeriesViewer base entries, then one entry per DataChartDescription property, then
 * RegisterOtherMetadata's extra entries. Register then adds a factory for DataChartDescription and
 * the dictionary under the name "DataChart".
 */
using System;
using System.Collections.Generic;
using System.Windows.Markup;
using Infragistics.Collections;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Layouts;
using Ig = Infragistics.Shared;
using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// This is a metadata class that is used to register the DataChartDescription class with the type info context. 
    /// </summary>
    public class DataChartDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Adds entries that are not in the main property list. These are a qualified type name and
        /// the Width and Height descriptors, which use a parenthesized prefix form unlike the plain
        /// ones.
        /// </summary>
        private static void RegisterOtherMetadata( TypeDescriptionContext context, Dictionary<string, string> metadata )
        {
            // "_qualifiedName" is not a property of DataChartDescription. It stores the full
            // XamDataChart type name alongside the property entries.
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamDataChart";
            metadata[ "Width" ] = "(w:Width/DimensionTransform)String";
            metadata[ "Height" ] = "(w:Height/DimensionTransform)String";
        }
        private static void EnsureMetadata( TypeDescriptionContext context )
        {
            if ( _metadata == null )
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata( context, _metadata );
            }
        }
        internal static void FillMetadata( TypeDescriptionContext context, Dictionary<string, string> metadata )
        {
            // Base entries go in first, so any key repeated below replaces the inherited value.
            SeriesViewerDescriptionMetadata.FillMetadata( context, metadata );
            metadata[ "IsSquare" ] = "Boolean";
            metadata[ "WindowScaleHorizontal" ] = "Number:double";
            metadata[ "WindowScaleVertical" ] = "Number:double";
            metadata[ "ActualWindowScaleHorizontal" ] = "Number:double";
            metadata[ "ActualWindowScaleVertical" ] = "Number:double";
            metadata[ "IsHorizontalZoomEnabled" ] = "Boolean";
            metadata[ "IsVerticalZoomEnabled" ] = "Boolean";
            metadata[ "GridMode" ] = "ExportedType:string:GridMode";
            metadata[ "AlignsGridLinesToPixels" ] = "Boolean";
            metadata[ "Brushes" ] = "BrushCollection:string";
            metadata[ "MarkerBrushes" ] = "BrushCollection:string";
            metadata[ "Outlines" ] = "BrushCollection:string";
            metadata[ "MarkerOutlines" ] = "BrushCollection:string";
            metadata[ "DefaultAxisStroke" ] = "Brush";
            metadata[ "DefaultAxisMajorStroke" ] = "Brush";
            metadata[ "DefaultAxisMinorStroke" ] = "Brush";
            metadata[ "Axes" ] = "Collection:Axis:AxisCollection:Axis";
            metadata[ "PlotAreaMarginLeft" ] = "Number:double";
            metadata[ "PlotAreaMarginTop" ] = "Number:double";
            metadata[ "PlotAreaMarginRight" ] = "Number:double";
            metadata[ "PlotAreaMarginBottom" ] = "Number:double";
            // Called last, so its Width, Height and _qualifiedName entries win over any earlier
            // key with the same name, including inherited ones.
            RegisterOtherMetadata( context, metadata );
        }
        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );

            context.RegisterDescriptionConstructor("DataChart", () => {
                return new DataChartDescription();
            });
            context.Register("DataChart", _metadata);
        }
    }
}
