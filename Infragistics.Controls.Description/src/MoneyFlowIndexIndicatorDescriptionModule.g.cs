using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a description of a MoneyFlowIndexIndicator.
    /// </summary>
    public class MoneyFlowIndexIndicatorDescriptionMetadata 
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

            metadata["Period"] = "Number:int";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("MoneyFlowIndexIndicator", delegate { return new MoneyFlowIndexIndicatorDescription(); });
            context.Register("MoneyFlowIndexIndicator", _metadata);
        }
    }

        /// <summary>
    /// Provides support for registering MoneyFlowIndexIndicator Type Description using a Module.
    /// </summary>
    [DontObfuscate]
    public class MoneyFlowIndexIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            MoneyFlowIndexIndicatorDescriptionMetadata.Register(context);
        }
    }
}
