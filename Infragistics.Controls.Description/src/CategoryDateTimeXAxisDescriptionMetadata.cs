/*
 * Builds the property-to-type metadata for the CategoryDateTimeXAxis description once, and
 * registers it with a TypeDescriptionContext together with a factory for the description. Register
 * calls EnsureMetadata, which fills a shared static dictionary through FillMetadata. FillMetadata
 * first copies in the TimeAxisBaseDescriptionMetadata entries and then writes this axis's own
 * keys, so a key that repeats an inherited one replaces it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Calculations.Renderer;
using Infragistics.Controls.Description;
using Infragistics.Controls;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Type metadata for the CategoryDateTimeXAxisDescription object's Class Hierarchy.  
    /// </summary>
    /// <exclude />
    public class CategoryDateTimeXAxisDescriptionMetadata
    {
        /// <summary>
        /// Shared by every Register call. It is filled using the context of the first call only;
        /// later calls reuse it without calling FillMetadata again.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata (context, _metadata);
            }
        }

        /// <summary>
        /// Writes into the dictionary it is given rather than into the cache, which lets a derived
        /// type's metadata class chain onto these entries.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            TimeAxisBaseDescriptionMetadata.FillMetadata(context, metadata);
            metadata["DisplayType"] = "ExportedType:string:TimeAxisDisplayType";
            // The intervals are described as long here, while CategoryXAxis describes its
            // intervals as double.
            metadata["Interval"] = "Number:long";
            metadata["ActualInterval"] = "Number:long";
            metadata["MinorInterval"] = "Number:long";
            metadata["ActualMinorInterval"] = "Number:long";
            // EventRef entries tie the handler-reference properties to the client events
            // actualIntervalChange and actualMinorIntervalChange.
            metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
            metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory and the metadata share the key CategoryDateTimeXAxis, so a lookup by
            // that name finds both.
            context.RegisterDescriptionConstructor("CategoryDateTimeXAxis", () => { return new CategoryDateTimeXAxisDescription(); });
            context.Register("CategoryDateTimeXAxis", _metadata);
        }
    }
}
