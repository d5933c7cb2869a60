using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a description of a NumericAngleAxis.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class NumericAngleAxisDescription : NumericAxisBaseDescription
    {
        private double _startAngleOffset;

        public override string Type { get { return "NumericAngleAxis"; } }
        [ClientName("startAngleOffset")]
        public double StartAngleOffset { 
            get { return _startAngleOffset; } 
            set 
            { 
                _startAngleOffset = value; 
                MarkDirty("StartAngleOffset"); 
            } 
        }
    }

    /// <summary>
    /// Provides a description of a NumericAngleAxis.
    /// </summary>
    public class NumericAngleAxisDescriptionMetadata 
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
            NumericAxisBaseDescriptionMetadata.FillMetadata(context, metadata);

            metadata["StartAngleOffset"] = "Number:double";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NumericAngleAxis", delegate { return new NumericAngleAxisDescription(); });
            context.Register("NumericAngleAxis", _metadata);
        }
    }

        /// <summary>
    /// Provides support for registering NumericAngleAxis Type Description using a Module.
    /// </summary>
    [DontObfuscate]
    public class NumericAngleAxisDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericAngleAxisDescriptionMetadata.Register(context);
        }
    }
}
