/*
 * Builds a table that maps each FinancialPriceSeriesDescription property name to a type-descriptor
 * string, once per process, and registers it with a context under "FinancialPriceSeries" along
 * with a factory for the description. Register first makes sure the static table exists, then
 * hands the factory and the table to the context. FillMetadata writes the inherited
 * financial-series entries first and this type's seven keys after them, so the finished table
 * holds both sets.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Type description metadata for <see cref="FinancialPriceSeriesDescriptionMetadata"/>.
    /// </summary>
    public class FinancialPriceSeriesDescriptionMetadata
    {
        #region Private Members

        /// <summary>
        /// Null until the first Register call fills it, then reused as is for every later context.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        #endregion //Private Members

        #region Methods

        #region Private Methods

        #region EnsureMetadata

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                // FillMetadata runs only on this first build, so anything it registers as a side
                // effect goes only to the context passed on that call.
                FillMetadata(context, _metadata);
            }
        }

        #endregion //EnsureMetadata

        #endregion //Private Methods

        #region Internal Methods
        #region FillMetadata

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
			// Base entries go in first; the dictionary indexer overwrites, so a key written below
			// would replace an inherited entry with the same name.
			FinancialSeriesDescriptionMetadata.FillMetadata(context, metadata);
            metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
            metadata["TrendLineBrush"] = "Brush";
            metadata["ActualTrendLineBrush"] = "Brush";
            metadata["TrendLineThickness"] = "Number:double";
            metadata["TrendLinePeriod"] = "Number:int";
            metadata["DisplayType"] = "ExportedType:string:PriceDisplayType";
            metadata["NegativeOutline"] = "Brush";
        }

        #endregion //FillMetadata
        #endregion //Internal Methods

        #region Public Methods
            #region Register

        /// <summary>
        /// Registers the type description with the provided <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("FinancialPriceSeries", () => { return new FinancialPriceSeriesDescription(); });

            // Every call passes the same static dictionary instance to its context.
            context.Register("FinancialPriceSeries", _metadata);
        }

            #endregion //Register
        #endregion //Public Methods

        #endregion //Methods
    }
}
