/*
 * Describes one time axis interval setting by a Range, a numeric Interval and an IntervalType
 * string. Each setter stores the value and passes the property name to MarkDirty. Unlike the int
 * Interval of TimeAxisBreakDescription, this Interval is a double, so fractional values are kept.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public class TimeAxisIntervalDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "TimeAxisInterval";
            }
        }
        private int _range;
        [ClientName("range")]
        public int Range
        {
            get
            {
                return this._range;
            }
            set
            {
                this._range = value;
                this.MarkDirty("Range");
            }
        }

        private double _interval;
        [ClientName("interval")]
        public double Interval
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

        /// <summary>
        /// Has no initializer, so it is null until set. Range and Interval likewise start at zero.
        /// </summary>
        private string _intervalType;
        [ClientName("intervalType")]
        public string IntervalType
        {
            get
            {
                return this._intervalType;
            }
            set
            {
                this._intervalType = value;
                this.MarkDirty("IntervalType");
            }
        }

        public TimeAxisIntervalDescription()
        {

        }
    }
}
