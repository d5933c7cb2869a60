/*
 * Supplies the metadata table for the abstract financial-series description; Register stores only
 * the table under "FinancialSeries", with no factory. Derived metadata classes, such as the
 * price-series one, call FillMetadata to inherit these entries. Each context that gets this table
 * also gets the assigning-category-style and financial event argument descriptions: through
 * FillMetadata while the table is first built, and through the else branch of EnsureMetadata on
 * later calls.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Type description metadata for <see cref="FinancialSeriesDescriptionMetadata"/>.
    /// </summary>
    public class FinancialSeriesDescriptionMetadata
    {
        #region Private Members

        private static Dictionary<string, string> _metadata;

        #endregion //Private Members

        #region Methods

        #region Private Methods

        #region EnsureMetadata

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The first call takes this branch and registers the event argument descriptions
            // inside FillMetadata; any later call skips the rebuild and goes to the else branch.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
            else
            {
				// Event argument descriptions are registered by FillMetadata when the table is first
				// built; later Register calls register them in their own context here.
				AssigningCategoryStyleEventArgsDescriptionMetadata.Register(context);
				FinancialEventArgsDescriptionMetadata.Register(context);
            }
        }

        #endregion //EnsureMetadata

        #endregion //Private Methods

        #region Internal Methods
        #region FillMetadata

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
			// The order is base series entries, then event argument registration, then this type's
			// fourteen keys, so any key set below overrides a base entry of the same name.
			SeriesDescriptionMetadata.FillMetadata(context, metadata);
			// A derived class's FillMetadata reaches this method too, so building the price-series
			// table also registers these event argument descriptions in that caller's context.
			AssigningCategoryStyleEventArgsDescriptionMetadata.Register(context);
			FinancialEventArgsDescriptionMetadata.Register(context);
            metadata["NegativeBrush"] = "Brush";
            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
            metadata["OpenMemberPath"] = "String";
            metadata["HighMemberPath"] = "String";
            metadata["LowMemberPath"] = "String";
            metadata["CloseMemberPath"] = "String";
            metadata["VolumeMemberPath"] = "String";
            metadata["IsCustomCategoryStyleAllowed"] = "Boolean";
			metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
			metadata["IsTransitionInEnabled"] = "Boolean";
            // The key is the property name AssigningCategoryStyleRef, which the description's
            // setter also passes to MarkDirty; it is not the backing field's name.
            metadata["AssigningCategoryStyleRef"] = "EventRef::assigningCategoryStyle";
            metadata["TypicalRef"] = "EventRef::typical";
            metadata["TypicalBasedOnRef"] = "EventRef::typicalBasedOn";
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

            // There is no RegisterDescriptionConstructor call here, because
            // FinancialSeriesDescription is abstract and cannot be instantiated.
            context.Register("FinancialSeries", _metadata);
        }

            #endregion //Register
        #endregion //Public Methods

        #endregion //Methods
    }
}
