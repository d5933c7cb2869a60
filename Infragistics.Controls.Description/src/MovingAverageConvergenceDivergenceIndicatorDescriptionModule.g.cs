using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a description of a MovingAverageConvergenceDivergenceIndicator.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class MovingAverageConvergenceDivergenceIndicatorDescription : StrategyBasedIndicatorDescription
    {
        private int _shortPeriod;

        private int _longPeriod;

        private int _signalPeriod;

        public override string Type { get { return "MovingAverageConvergenceDivergenceIndicator"; } }
        [ClientName("shortPeriod")]
        public int ShortPeriod { 
            get { return _shortPeriod; } 
            set 
            { 
                _shortPeriod = value; 
                MarkDirty("ShortPeriod"); 
            } 
        }
        [ClientName("longPeriod")]
        public int LongPeriod { 
            get { return _longPeriod; } 
            set 
            { 
                _longPeriod = value; 
                MarkDirty("LongPeriod"); 
            } 
        }
        [ClientName("signalPeriod")]
        public int SignalPeriod { 
            get { return _signalPeriod; } 
            set 
            { 
                _signalPeriod = value; 
                MarkDirty("SignalPeriod"); 
            } 
        }
    }

    /// <summary>
    /// Provides a description of a MovingAverageConvergenceDivergenceIndicator.
    /// </summary>
    public class MovingAverageConvergenceDivergenceIndicatorDescriptionMetadata 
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

            metadata["ShortPeriod"] = "Number:int";
            metadata["LongPeriod"] = "Number:int";
            metadata["SignalPeriod"] = "Number:int";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("MovingAverageConvergenceDivergenceIndicator", delegate { return new MovingAverageConvergenceDivergenceIndicatorDescription(); });
            context.Register("MovingAverageConvergenceDivergenceIndicator", _metadata);
        }
    }

        /// <summary>
    /// Provides support for registering MovingAverageConvergenceDivergenceIndicator Type Description using a Module.
    /// </summary>
    [DontObfuscate]
    public class MovingAverageConvergenceDivergenceIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            MovingAverageConvergenceDivergenceIndicatorDescriptionMetadata.Register(context);
        }
    }
}
