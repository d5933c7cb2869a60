using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Allows to configure the cell edit settings.
    /// </summary>
    /// <remarks>
	/// <AccessibleNamespaces>
    ///     <Namespace Name="Infragistics.Controls.Grids" />
    /// </AccessibleNamespaces>
    /// </remarks>
    public class EditSettings : PivotSettingsBase
    {
        #region Constructors

        /// <summary>
        /// EditableMeasures starts as an empty collection, so callers can add to it without a null
        /// check. The public setter can still replace it with another collection or with null.
        /// </summary>
        public EditSettings()
        {
            this.EditableMeasures = new Collection<Olap.Data.IMeasure>();
        }

        #endregion //Constructors

        #region Methods

        #region AllowCellEdit

        #region Public

        /// <summary>
        /// True to allow editing of cells. The default is false
        /// </summary>
        public bool AllowCellEdit
        {
            get
            {
                return (bool)this.GetValue(AllowCellEditProperty);
            }
            set
            {
                this.SetValue(AllowCellEditProperty, value);
            }
        }
        #endregion //Public

        #region Private

        /// <summary>
        /// The property-changed callback for AllowCellEdit. The owner type is EditSettings, so the
        /// cast succeeds for it and any subclass. Derived classes react through
        /// OnAllowCellEditChanged instead of replacing this static method.
        /// </summary>
        private static void AllowCellEditChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            EditSettings editSettings = obj as EditSettings;
            if (editSettings != null)
            {
                editSettings.OnAllowCellEditChanged((bool)e.NewValue, (bool)e.OldValue);
            }
        }
        #endregion //Private
        #region Protected
        /// <summary>
        /// Called when AllowCellEdit property changes
        /// </summary>
        protected virtual void OnAllowCellEditChanged(bool newValue, bool oldValue)
        {
            // Raises the notification under the CLR property name. An override that skips the base
            // call suppresses it.
            OnPropertyChanged("AllowCellEdit");
        }
        #endregion //Protected
        #endregion //AllowCellEdit

        #endregion //Methods

        #region Properties


        #region Public
        /// <summary>
        /// Specifies a list of only the measures that should support editing when EditableMeasures is used.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<Olap.Data.IMeasure> EditableMeasures
        {
            get;
            set;
        }

        /// <summary>
        /// True to edit the formatted value of the cell. The default is false.
        /// </summary>
        public bool EditFormattedValue
        {
            get;
            set;
        }
        /// <summary>
        /// True to edit the formatted value of the cell. The default is false.
        /// </summary>
        [Obsolete("Please use the EditFormattedValue property."), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public bool EditFormatedValue
        {
            // Both the obsolete name and EditFormattedValue read and write the same auto-property,
            // so they can never disagree.
            get
            {
                return this.EditFormattedValue;
            }
            set
            {
                this.EditFormattedValue = value;
            }
        }

        /// <summary>
        /// The control used when editing cells.
        /// </summary>
        public Control Editor
        {
            // Read-only. The editor cannot be replaced through these settings and is not stored on
            // this object.
            get
            {
                return PivotCellEditController.TextEditor;
            }
        }

        #endregion //Public

        #endregion // Properties     

        #region Members

        #region AllowCellEdit

        /// <summary>
        /// identifies the AllowCellEdit dependency property
        /// </summary>
        public static readonly DependencyProperty AllowCellEditProperty =
            DependencyProperty.Register("AllowCellEdit", typeof(bool), typeof(EditSettings),
                new PropertyMetadata(new PropertyChangedCallback(AllowCellEditChanged)));

        #endregion //AllowCellEdit

        #endregion //Members        
    }
}
