/*
 * Turns one part of a KPI into a measure that can be handled like any other measure. Each factory
 * takes the matching Kpi string as the unique name and appends a part label to the KPI caption.
 * Only the status and trend measures carry a graphic.
 */
namespace Infragistics.Olap.Core.Data
{
    class KpiMeasure : Measure
    {
        #region Constructor
        /// <summary>
        /// Protected, so instances come only from the factories below; Name is left unset.
        /// </summary>
        protected KpiMeasure(string uniqueName, string caption)
        {
            this.UniqueName = uniqueName;
            this.Caption = caption;
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// Graphic name copied from the KPI; it stays null for the value, goal and weight measures.
        /// </summary>
        public string Graphic
        {
            get; set;
        }

        #endregion Properties

        #region Factory methods
        public static KpiMeasure CreateKpiValueMeasure(Kpi kpi)
        {
            // For example, a KPI captioned "Sales" yields the caption "Sales Value".
            return new KpiMeasure(kpi.KpiValue, kpi.Caption + " Value");
        }

        public static KpiMeasure CreateKpiGoalMeasure(Kpi kpi)
        {
            return new KpiMeasure(kpi.KpiGoal, kpi.Caption + " Goal");
        }

        public static KpiMeasure CreateKpiWeightMeasure(Kpi kpi)
        {
            return new KpiMeasure(kpi.KpiWeight, kpi.Caption + " Weight");
        }

        public static KpiMeasure CreateKpiStatusMeasure(Kpi kpi)
        {
            return new KpiMeasure(kpi.KpiStatus, kpi.Caption + " Status")
            {
                Graphic = kpi.KpiStatusGraphic
            };
        }

        public static KpiMeasure CreateKpiTrendMeasure(Kpi kpi)
        {
            return new KpiMeasure(kpi.KpiTrend, kpi.Caption + " Trend")
            {
                Graphic = kpi.KpiTrendGraphic
            };
        }
        #endregion Factory methods
    }
}
