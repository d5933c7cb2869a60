using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a description of a NumericAxisBase.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class NumericAxisBaseDescription : AxisDescription
    {
        private double _minimumValue;

        private double _actualMinimumValue;

        private double _actualVisibleMinimumValue;

        private double _maximumValue;

        private double _actualMaximumValue;

        private double _actualVisibleMaximumValue;

        private double _interval;

        private double _actualInterval;

        private double _minorInterval;

        private double _actualMinorInterval;

        private double _referenceValue;

        private bool _isLogarithmic;

        private bool _actualIsLogarithmic;

        private int _logarithmBase;

        private bool _abbreviateLargeNumbers;

        private string _ActualMinimumValueChange;

        private string _ActualMaximumValueChange;

        private string _ActualIntervalChange;

        private string _ActualMinorIntervalChange;

        public override string Type { get { return "NumericAxisBase"; } }
        [ClientName("minimumValue")]
        public double MinimumValue { 
            get { return _minimumValue; } 
            set 
            { 
                _minimumValue = value; 
                MarkDirty("MinimumValue"); 
            } 
        }
        [ClientName("actualMinimumValue")]
        public double ActualMinimumValue { 
            get { return _actualMinimumValue; } 
            set 
            { 
                _actualMinimumValue = value; 
                MarkDirty("ActualMinimumValue"); 
            } 
        }
        [ClientName("actualVisibleMinimumValue")]
        public double ActualVisibleMinimumValue { 
            get { return _actualVisibleMinimumValue; } 
            set 
            { 
                _actualVisibleMinimumValue = value; 
                MarkDirty("ActualVisibleMinimumValue"); 
            } 
        }
        [ClientName("maximumValue")]
        public double MaximumValue { 
            get { return _maximumValue; } 
            set 
            { 
                _maximumValue = value; 
                MarkDirty("MaximumValue"); 
            } 
        }
        [ClientName("actualMaximumValue")]
        public double ActualMaximumValue { 
            get { return _actualMaximumValue; } 
            set 
            { 
                _actualMaximumValue = value; 
                MarkDirty("ActualMaximumValue"); 
            } 
        }
        [ClientName("actualVisibleMaximumValue")]
        public double ActualVisibleMaximumValue { 
            get { return _actualVisibleMaximumValue; } 
            set 
            { 
                _actualVisibleMaximumValue = value; 
                MarkDirty("ActualVisibleMaximumValue"); 
            } 
        }
        [ClientName("interval")]
        public double Interval { 
            get { return _interval; } 
            set 
            { 
                _interval = value; 
                MarkDirty("Interval"); 
            } 
        }
        [ClientName("actualInterval")]
        public double ActualInterval { 
            get { return _actualInterval; } 
            set 
            { 
                _actualInterval = value; 
                MarkDirty("ActualInterval"); 
            } 
        }
        [ClientName("minorInterval")]
        public double MinorInterval { 
            get { return _minorInterval; } 
            set 
            { 
                _minorInterval = value; 
                MarkDirty("MinorInterval"); 
            } 
        }
        [ClientName("actualMinorInterval")]
        public double ActualMinorInterval { 
            get { return _actualMinorInterval; } 
            set 
            { 
                _actualMinorInterval = value; 
                MarkDirty("ActualMinorInterval"); 
            } 
        }
        [ClientName("referenceValue")]
        public double ReferenceValue { 
            get { return _referenceValue; } 
            set 
            { 
                _referenceValue = value; 
                MarkDirty("ReferenceValue"); 
            } 
        }
        [ClientName("isLogarithmic")]
        public bool IsLogarithmic { 
            get { return _isLogarithmic; } 
            set 
            { 
                _isLogarithmic = value; 
                MarkDirty("IsLogarithmic"); 
            } 
        }
        [ClientName("actualIsLogarithmic")]
        public bool ActualIsLogarithmic { 
            get { return _actualIsLogarithmic; } 
            set 
            { 
                _actualIsLogarithmic = value; 
                MarkDirty("ActualIsLogarithmic"); 
            } 
        }
        [ClientName("logarithmBase")]
        public int LogarithmBase { 
            get { return _logarithmBase; } 
            set 
            { 
                _logarithmBase = value; 
                MarkDirty("LogarithmBase"); 
            } 
        }
        [ClientName("abbreviateLargeNumbers")]
        public bool AbbreviateLargeNumbers { 
            get { return _abbreviateLargeNumbers; } 
            set 
            { 
                _abbreviateLargeNumbers = value; 
                MarkDirty("AbbreviateLargeNumbers"); 
            } 
        }
        [ClientName("actualMinimumValueChangeRef")]
        [NativeProperty]
        public string ActualMinimumValueChangeRef {
            get { return _ActualMinimumValueChange; } 
            set 
            { 
                _ActualMinimumValueChange = value; 
                MarkDirty("ActualMinimumValueChangeRef"); 
            } 
        }
        [ClientName("actualMaximumValueChangeRef")]
        [NativeProperty]
        public string ActualMaximumValueChangeRef {
            get { return _ActualMaximumValueChange; } 
            set 
            { 
                _ActualMaximumValueChange = value; 
                MarkDirty("ActualMaximumValueChangeRef"); 
            } 
        }
        [ClientName("actualIntervalChangeRef")]
        [NativeProperty]
        public string ActualIntervalChangeRef {
            get { return _ActualIntervalChange; } 
            set 
            { 
                _ActualIntervalChange = value; 
                MarkDirty("ActualIntervalChangeRef"); 
            } 
        }
        [ClientName("actualMinorIntervalChangeRef")]
        [NativeProperty]
        public string ActualMinorIntervalChangeRef {
            get { return _ActualMinorIntervalChange; } 
            set 
            { 
                _ActualMinorIntervalChange = value; 
                MarkDirty("ActualMinorIntervalChangeRef"); 
            } 
        }
    }

    /// <summary>
    /// Provides a description of a NumericAxisBase.
    /// </summary>
    public class NumericAxisBaseDescriptionMetadata 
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
            AxisDescriptionMetadata.FillMetadata(context, metadata);

            metadata["MinimumValue"] = "Number:double";
            metadata["ActualMinimumValue"] = "Number:double";
            metadata["ActualVisibleMinimumValue"] = "Number:double";
            metadata["MaximumValue"] = "Number:double";
            metadata["ActualMaximumValue"] = "Number:double";
            metadata["ActualVisibleMaximumValue"] = "Number:double";
            metadata["Interval"] = "Number:double";
            metadata["ActualInterval"] = "Number:double";
            metadata["MinorInterval"] = "Number:double";
            metadata["ActualMinorInterval"] = "Number:double";
            metadata["ReferenceValue"] = "Number:double";
            metadata["IsLogarithmic"] = "Boolean";
            metadata["ActualIsLogarithmic"] = "Boolean";
            metadata["LogarithmBase"] = "Number:int";
            metadata["AbbreviateLargeNumbers"] = "Boolean";
            metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
            metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
            metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
            metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("NumericAxisBase", _metadata);
        }
    }
}
