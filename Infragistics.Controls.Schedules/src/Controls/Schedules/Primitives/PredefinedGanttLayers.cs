/*
 * Declares two static, preconfigured element layer descriptions for the Gantt view: one for Gantt
 * rows and one for task dependency lines. Each is built once from its id constant and several
 * lists of layer names, and both name "Bars" in one of their lists.
 */
namespace Infragistics.Controls.Schedules.Primitives
{
    using Infragistics.Controls.Primitives;

    internal static class PredefinedGanttLayers
    {
        #region Public properties

        #region Layer ids

        /// <summary>
        /// Each id constant is also passed as the first constructor argument of its matching
        /// ElementLayerInfo below, so the constant and the layer's id cannot drift apart.
        /// </summary>
        public const string GanttRowsId = "GanttRows";
        public const string TaskDependencyLinesId = "TaskDependencyLines";

        #endregion //Layer ids

        #region GanttRows

        private static ElementLayerInfo _ganttRows = new ElementLayerInfo(
            GanttRowsId,
            new string[] { "SpecialRanges",
                "Bars", 
                "NonWorkingTime" },
            new string[] { "Background" },
            new string[] { "DragLayer" },
            new string[] { "Bars" });

        public static ElementLayerInfo GanttRows
        {
            get
            {
                return PredefinedGanttLayers._ganttRows;
            }
        }

        #endregion //GanttRows

        #region TaskDependencyLines

        private static ElementLayerInfo _taskDependencyLines = new ElementLayerInfo(
            TaskDependencyLinesId,
            new string[] { "SpecialLines" },
            new string[] { "Bars" } );

        public static ElementLayerInfo TaskDependencyLines
        {
            get
            {
                return PredefinedGanttLayers._taskDependencyLines;
            }
        }

        #endregion //TaskDependencyLines

        #endregion //Public properties
    }
}
