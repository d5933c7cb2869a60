/*
 * Builds a static map from the expansion indicator's property names to type strings. It registers
 * that map, together with a factory for DataGridExpansionIndicatorDescription, under the name
 * "DataGridExpansionIndicator". Register calls EnsureMetadata first, so the map is filled before
 * it is handed to the context. The map is created on the first call only and then reused.
 */
using System;
using Infragistics.Web.Controls;
using System.Collections.Generic;
using System.Drawing;
using Infragistics.JavaScript;
using Infragistics.Web.ClientUtils.Serialization;
using Infragistics.Controls;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Charts;
using Infragistics.Controls.DataSources;

namespace Infragistics.Controls.Description
{
    public class DataGridExpansionIndicatorDescriptionMetadata
    {
        /// <summary>
        /// Null until the first Register call; afterwards the same instance is passed to every
        /// later context.
        /// </summary>
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            metadata["IsExpanded"] = "Boolean";
            metadata["IconColor"] = "Brush";
            metadata["IsAnimationEnabled"] = "Boolean";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("DataGridExpansionIndicator",
                () => new DataGridExpansionIndicatorDescription());
            context.Register("DataGridExpansionIndicator", _metadata);
        }
    }
}
