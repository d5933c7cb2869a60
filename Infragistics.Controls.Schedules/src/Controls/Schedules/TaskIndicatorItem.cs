namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// Provides a representation of a task indicator.
    /// </summary>
	public class TaskIndicatorItem : Infragistics.PropertyChangeNotifier
    {
        #region Member Variables

        private TaskIndicatorType _indicatorType;

        private string _description;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Creates an instance of this object
        /// </summary>
        public TaskIndicatorItem(TaskIndicatorType indicatorType, string description)
        { 
            _indicatorType = indicatorType;
            _description = description;
        }
        #endregion // Constructor

        #region Public Properties

        #region IndicatorType
        /// <summary>
        /// Gets the type of this task indicator item.
        /// </summary>
        public TaskIndicatorType IndicatorType
        {
            get { return _indicatorType;}
        }
        #endregion // IndicatorType

        #region Description
        /// <summary>
        /// Gets the Description of this task indicator item.
        /// </summary>
        public string Description
        {
            get { return _description;}
        }
        #endregion // Description
        #endregion // Public Properties
    }
}
