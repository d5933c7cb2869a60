/*
 * Registers the grid animation phase settings description under "GridAnimationPhaseSettings" with
 * a factory and a static table of seven property descriptors. The table is built on the first
 * Register call and reused afterwards. FillMetadata calls no base FillMetadata because the
 * description derives directly from Description.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Type description metadata for <see cref="GridAnimationPhaseSettingsDescriptionMetadata"/>.
    /// </summary>
    public class GridAnimationPhaseSettingsDescriptionMetadata
    {
        #region Private Members

        /// <summary>
        /// Shared across contexts once the first Register call has created it.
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
                FillMetadata(context, _metadata);
            }
        }

        #endregion //EnsureMetadata

        #endregion //Private Methods

        #region Internal Methods
        #region FillMetadata

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // The five millisecond properties all use the integer number descriptor, matching
            // their int fields.
            metadata["DurationMilliseconds"] = "Number:int";
            metadata["HoldInitialMilliseconds"] = "Number:int";
            metadata["PerItemDelayMilliseconds"] = "Number:int";
            metadata["SubItemDurationMilliseconds"] = "Number:int";
            metadata["DesiredSubItemDurationMilliseconds"] = "Number:int";
            // ShouldItemsFinishSimultaneously is the only bool property, hence the Boolean
            // descriptor.
            metadata["ShouldItemsFinishSimultaneously"] = "Boolean";
            // The easing type is a string on the description and is described as an exported type.
            metadata["EasingFunctionType"] = "ExportedType:string:GridEasingFunctionType";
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

            // The factory yields a description with every value at its default, meaning zero for
            // each int property and false for the bool property.
            context.RegisterDescriptionConstructor("GridAnimationPhaseSettings", () => { return new GridAnimationPhaseSettingsDescription(); });

            context.Register("GridAnimationPhaseSettings", _metadata);
        }

            #endregion //Register
        #endregion //Public Methods

        #endregion //Methods
    }
}
