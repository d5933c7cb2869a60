/*
 * Describes an abstract indicator type that adds no properties of its own, only its own
 * serialization name, to the strategy-based indicator description it extends. Its metadata is the
 * base indicator's entries copied into a dictionary that is built once. Register files that
 * dictionary under "ItemwiseStrategyBasedIndicator" without a constructor, since the class is
 * abstract.
 */
using System;
using System.Collections.Generic;
using Infragistics.Virtualization;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    #region ItemwiseStrategyBasedIndicatorDescription
    /// <summary>
    /// DescriptionInfo className:
    /// ItemwiseStrategyBasedIndicatorDescription
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class ItemwiseStrategyBasedIndicatorDescription : StrategyBasedIndicatorDescription
    {
        #region Constructor
        /// <summary>
        /// className:
        /// ItemwiseStrategyBasedIndicatorDescription
        /// </summary>
        public ItemwiseStrategyBasedIndicatorDescription()
        {
        }
        #endregion Constructor

        /// <summary>
        /// className:
        /// ItemwiseStrategyBasedIndicatorDescription
        /// </summary>
        #region Type
        /// <summary>
        /// Gets the name used for serialization.
        /// </summary>
        public override string Type
        {
            get
            {
                // Overrides the base name; Register passes the same literal to the context.
                return "ItemwiseStrategyBasedIndicator";
            }
        }
        #endregion //Type
    }
    #endregion

    #region ItemwiseStrategyBasedIndicatorDescriptionMetadata
    /// <summary>
    /// ItemwiseStrategyBasedIndicatorDescription
    /// </summary>
    public class ItemwiseStrategyBasedIndicatorDescriptionMetadata
    {
        #region Static Methods

        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(context, _metadata);
            }
        }

        /// <summary>
        /// Copies only the base entries, so this type's metadata holds the same keys and values as
        /// its base.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
        }
        #endregion //EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registers this class's own dictionary instance, filled with the base's entries,
            // rather than the base's dictionary.
            context.Register("ItemwiseStrategyBasedIndicator", _metadata);
        }
        #endregion Static Methods
    }
    #endregion //ItemwiseStrategyBasedIndicatorDescriptionMetadata
}
