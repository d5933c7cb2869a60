using System.Windows;
using Infragistics.Documents.RichText;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Editors;
using System.ComponentModel;





namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Provides information about an adornment that was added to an adornment layer.
	/// </summary>
	/// <remarks>
	/// <para class="note"><b>Note:</b> Typically the element added to the adornment layer is a
	/// user control which derives from <see cref="RichTextAdornment"/>. In this way the element
	/// is automatically positioned and updated based on how its text position frame element is
	/// set. In addition, it provides virtualization support so that there is no overhead if
	/// there is an element off screen or hidden.</para>
	/// </remarks>
    public class AdornmentInfo : INotifyPropertyChanged
	{
		#region Private Members

		/// <summary>
		/// This is the location without scaling. Scaling is left to whoever consumes the value.
		/// </summary>
		private Point						_pixelLocation;

		#endregion //Private Members

		#region Constructor
		/// <summary>
		/// The constructor is internal, so instances are expected to come from the adornment layer
		/// rather than user code.
		/// </summary>
		internal AdornmentInfo()
		{
        }
        #endregion Constructor

		#region Properties

		#region Element
		/// <summary>
		/// Returns the element that is displayed as the adornment.
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Note:</b> Typically the element implements <see cref="ISupportPositioning"/>
		/// and derives <see cref="RichTextAdornment"/>. In this way the element is automatically
		/// positioned and updated based on how its text position frame element is set. In addition,
		/// it provides virtualization support so that there is no overhead if there is an element
		/// off screen or hidden.</para>
		/// </remarks>
		/// <seealso cref="UserData"/>
		public UIElement					Element { get; internal set; }
        #endregion Element

        #region PixelLocation
        /// <summary>
        /// Returns the non-scaled pixel location of the adornment.
        /// </summary>
        /// <seealso cref="Element"/>
        public Point PixelLocation
		{
			get { return _pixelLocation; }
			// The change event is raised on every assignment, even when the value is the same.
			// Listeners therefore see a change each time the caret generator copies the caret's
			// location.
			set
			{
				_pixelLocation = value;
				this.RaisePropertyChanged("PixelLocation");
			}
		}
        #endregion PixelLocation

        #region UserData
        /// <summary>
        /// Allows users to store their own arbitrary data in the adornment info instance.
        /// </summary>
        public object UserData { get; set; }
        #endregion UserData

        #endregion //Properties

        #region Events
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion //Events

        #region Private Methods

        /// <summary>
        /// The handler is checked and then invoked without being copied to a local. This assumes
        /// handlers are added and removed on the UI thread.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

        #endregion Private Methods
    }
}
