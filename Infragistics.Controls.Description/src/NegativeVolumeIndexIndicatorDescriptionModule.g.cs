using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a description of a NegativeVolumeIndexIndicator.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class NegativeVolumeIndexIndicatorDescription : StrategyBasedIndicatorDescription
    {
        public override string Type { get { return "NegativeVolumeIndexIndicator"; } }
    }

    /// <summary>
    /// Provides a description of a NegativeVolumeIndexIndicator.
    /// </summary>
    public class NegativeVolumeIndexIndicatorDescriptionMetadata 
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NegativeVolumeIndexIndicator", delegate { return new NegativeVolumeIndexIndicatorDescription(); });
            context.Register("NegativeVolumeIndexIndicator", _metadata);
        }
    }

        /// <summary>
    /// Provides support for registering NegativeVolumeIndexIndicator Type Description using a Module.
    /// </summary>
    [DontObfuscate]
    public class NegativeVolumeIndexIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NegativeVolumeIndexIndicatorDescriptionMetadata.Register(context);
        }
    }
}
