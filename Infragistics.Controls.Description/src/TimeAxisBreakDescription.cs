/*
 * Describes a break on a time axis by a start date, an end date and an interval. It registers the
 * break under TimeAxisBreak with a constructor lambda and its metadata. FillMetadata calls no base
 * FillMetadata, so the map holds exactly its three keys. The map is built once on the first
 * Register and reused afterwards.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public class TimeAxisBreakDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "TimeAxisBreak";
            }
        }
        /// <summary>
        /// Start and End have no initializers, so both begin as default(DateTime). Nothing here
        /// checks that Start comes before End.
        /// </summary>
        private DateTime _start;
        [ClientName("start")]
        public DateTime Start
        {
            get
            {
                return this._start;
            }
            set
            {
                this._start = value;
                this.MarkDirty("Start");
            }
        }
        private DateTime _end;
        [ClientName("end")]
        public DateTime End
        {
            get
            {
                return this._end;
            }
            set
            {
                this._end = value;
                this.MarkDirty("End");
            }
        }
        /// <summary>
        /// An integer that is zero by default. The setter accepts zero and negative values without
        /// checks.
        /// </summary>
        private int _interval;
        [ClientName("interval")]
        public int Interval
        {
            get
            {
                return this._interval;
            }
            set
            {
                this._interval = value;
                this.MarkDirty("Interval");
            }
        }

        public TimeAxisBreakDescription()
        {

        }
    }

    public class TimeAxisBreakDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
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
            metadata["Start"] = "Date";
            metadata["End"] = "Date";
            metadata["Interval"] = "TimeSpan";
        }

        public static new void Register(TypeDescriptionContext context)
        {
            // Must come first so that context.Register below receives a filled map instead of
            // null.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TimeAxisBreak", () => { return new TimeAxisBreakDescription(); });
			context.Register("TimeAxisBreak", _metadata);
        }
    }
}
