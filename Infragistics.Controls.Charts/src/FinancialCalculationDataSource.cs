/*
 * Holds the inputs for one financial calculation as plain settable properties with no logic of
 * their own. These are the price and volume columns, an indicator column, derived columns, and
 * numeric settings such as periods, a count, a sub-range and value bounds. Nothing here checks
 * that the columns share a length, that the periods are positive or that the bounds are ordered.
 */
namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    [TSWidget]
    [SwiftWidget]
    public class FinancialCalculationDataSource
    {
        [DontObfuscate]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        public IList<double> OpenColumn { get; set; }

        [DontObfuscate]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        public IList<double> CloseColumn { get; set; }

        [DontObfuscate]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        public IList<double> HighColumn { get; set; }

        [DontObfuscate]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        public IList<double> LowColumn { get; set; }

        [DontObfuscate]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        public IList<double> VolumeColumn { get; set; }

        [DontObfuscate]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        public IList<double> IndicatorColumn { get; set; }

        /// <summary>
        /// These are CalculatedColumn instances rather than IList, so they can be enumerated in
        /// order but not indexed. They also carry the names of the columns they depend on.
        /// </summary>
        [DontObfuscate]
        public CalculatedColumn TypicalColumn { get; set; }

        [DontObfuscate]
        public CalculatedColumn TrueRange { get; set; }

        [DontObfuscate]
        public CalculatedColumn TrueLow { get; set; }

        [DontObfuscate] public int Period { get; set; }
        [DontObfuscate] public int ShortPeriod { get; set; }
        [DontObfuscate] public int LongPeriod { get; set; }
        [DontObfuscate] public int Count { get; set; }
        /// <summary>
        /// CalculateFrom and CalculateCount are independent integers, and nothing here keeps them
        /// within Count.
        /// </summary>
        [DontObfuscate] public int CalculateFrom { get; set; }
        [DontObfuscate] public int CalculateCount { get; set; }
        [DontObfuscate] public double Multiplier { get; set; }
        [DontObfuscate] public double MinimumValue { get; set; }
        [DontObfuscate] public double MaximumValue { get; set; }
        /// <summary>
        /// This flag is stored separately from MinimumValue and MaximumValue, and nothing here
        /// links the three.
        /// </summary>
        [DontObfuscate] public bool SpecifiesRange { get; set; }
    }
}
