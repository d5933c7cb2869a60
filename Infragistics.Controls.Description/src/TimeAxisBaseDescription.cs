/*
 * Describes the shared settings of time-based category axes: the member path holding each item's
 * date, whether the data is already sorted, the requested and actual minimum and maximum dates,
 * and string references for two change events. The class is abstract, so its metadata class
 * registers only the metadata map under TimeAxisBase and no constructor. The internal FillMetadata
 * first pulls in the CategoryAxisBase entries and then adds eight keys of its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public abstract class TimeAxisBaseDescription : CategoryAxisBaseDescription
    {
        public override string Type
        {
            get
            {
                return "TimeAxisBase";
            }
        }
        
        public TimeAxisBaseDescription()
        {

        }
        
        private string _dateTimeMemberPath = null;
        [ClientName("dateTimeMemberPath")]
        public string DateTimeMemberPath
        {
            get
            {
                return this._dateTimeMemberPath;
            }
            set
            {
                this._dateTimeMemberPath = value;
                this.MarkDirty("DateTimeMemberPath");
            }
        }
        /// <summary>
        /// Has no initializer, so it starts as false.
        /// </summary>
        private bool _isDataPreSorted;
        [ClientName("isDataPreSorted")]
        public bool IsDataPreSorted
        {
            get
            {
                return this._isDataPreSorted;
            }
            set
            {
                this._isDataPreSorted = value;
                this.MarkDirty("IsDataPreSorted");
            }
        }
        /// <summary>
        /// Without initializers, the four DateTime fields start at default(DateTime), which is
        /// DateTime.MinValue, until a setter runs. The setters accept any date and never compare a
        /// minimum with a maximum.
        /// </summary>
        private DateTime _actualMinimumValue;
        [ClientName("actualMinimumValue")]
        public DateTime ActualMinimumValue
        {
            get
            {
                return this._actualMinimumValue;
            }
            set
            {
                this._actualMinimumValue = value;
                this.MarkDirty("ActualMinimumValue");
            }
        }
        private DateTime _actualMaximumValue;
        [ClientName("actualMaximumValue")]
        public DateTime ActualMaximumValue
        {
            get
            {
                return this._actualMaximumValue;
            }
            set
            {
                this._actualMaximumValue = value;
                this.MarkDirty("ActualMaximumValue");
            }
        }
        private DateTime _minimumValue;
        [ClientName("minimumValue")]
        public DateTime MinimumValue
        {
            get
            {
                return this._minimumValue;
            }
            set
            {
                this._minimumValue = value;
                this.MarkDirty("MinimumValue");
            }
        }
        private DateTime _maximumValue;
        [ClientName("maximumValue")]
        public DateTime MaximumValue
        {
            get
            {
                return this._maximumValue;
            }
            set
            {
                this._maximumValue = value;
                this.MarkDirty("MaximumValue");
            }
        }
        /// <summary>
        /// The backing fields keep the Change name while the properties and client names add Ref.
        /// The metadata maps each property to an EventRef on the matching change event.
        /// </summary>
        private string _ActualMinimumValueChange = null;
        [ClientName("actualMinimumValueChangeRef")]
        [NativeProperty]
        public string ActualMinimumValueChangeRef
        {
            get
            {
                return this._ActualMinimumValueChange;
            }
            set
            {
                this._ActualMinimumValueChange = value;
                this.MarkDirty("ActualMinimumValueChangeRef");
            }
        }
        private string _ActualMaximumValueChange = null;
        [ClientName("actualMaximumValueChangeRef")]
        [NativeProperty]
        public string ActualMaximumValueChangeRef
        {
            get
            {
                return this._ActualMaximumValueChange;
            }
            set
            {
                this._ActualMaximumValueChange = value;
                this.MarkDirty("ActualMaximumValueChangeRef");
            }
        }
    }

    public class TimeAxisBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// The static map is shared by every Register call, and only the first call fills it.
        /// </summary>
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
            // Inherited category axis keys go in first, so the eight entries below sit on top and
            // would replace a base key with the same name.
            CategoryAxisBaseDescriptionMetadata.FillMetadata(context, metadata);
                metadata["DateTimeMemberPath"] = "String";
                metadata["IsDataPreSorted"] = "Boolean";
                metadata["ActualMinimumValue"] = "Date";
                metadata["ActualMaximumValue"] = "Date";
                metadata["MinimumValue"] = "Date";
                metadata["MaximumValue"] = "Date";
				metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
				metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
        }

        /// <summary>
        /// Registers metadata only. With no constructor lambda, this registration gives the context
        /// no way to create a TimeAxisBase description.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

			context.Register("TimeAxisBase", _metadata);
        }
    }
}
