namespace Infragistics.Controls.Grids
{

	using core = Infragistics.Controls.Grids.Core;

	#region SpreadsheetCommandExecutedEventArgs

	/// <summary>
	/// Provides data for the <see cref="XamSpreadsheet.CommandExecuted"/> event.
	/// </summary>
	public class SpreadsheetCommandExecutedEventArgs
		: System.EventArgs
		, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Members
		internal readonly core.SpreadsheetCommandExecutedEventArgs _implementation;
		#endregion //Members

		#region Constructor
		/// <summary>
		/// Links the inner arguments back to this wrapper through ExternalObject, so the inner
		/// object can find its public counterpart. The impl argument must not be null.
		/// </summary>
		internal SpreadsheetCommandExecutedEventArgs(core.SpreadsheetCommandExecutedEventArgs impl)
		{
			this._implementation = impl;
			// This assignment must come before the handler is hooked, so the back link already
			// exists when any change notification arrives.
			this._implementation.ExternalObject = this;

			// hook up the INPC event, so that we can do extra work if needed
			System.ComponentModel.INotifyPropertyChanged inpc = _implementation as System.ComponentModel.INotifyPropertyChanged;
			if (inpc != null)
			{
				inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
			}
		}
		#endregion //Constructor

		#region Properties

		#region Public

		#region Command

		/// <summary>
		/// Indicates the <see cref="SpreadsheetCommandType"/> associated with this command.
		/// </summary>
		/// <seealso cref="CommandParameter"/>
		/// <seealso cref="SpreadsheetCommandType"/>
		public SpreadsheetCommandType Command
		{
			get
			{
				// The public command enum is cast from the inner one, so both must keep the same
				// numeric values.
				return (SpreadsheetCommandType)this.Implementation.Command;
			}
		}
		#endregion //Command

		#region CommandParameter

		/// <summary>
		/// Returns an object with additional info about the command being executed.
		/// </summary>
		/// <seealso cref="Command"/>
		public object CommandParameter
		{
			get
			{
				return this.Implementation.CommandParameter;
			}
		}
		#endregion //CommandParameter

		#region SourceElement

		/// <summary>
		/// Returns the element used to invoke the command.
		/// </summary>
		public System.Windows.FrameworkElement SourceElement
		{
			get
			{
				// A direct cast, so the inner source element must be a FrameworkElement or null.
				// Any other type throws.
				return (System.Windows.FrameworkElement)this.Implementation.SourceElement;
			}
		} 
		#endregion //SourceElement

		#endregion //Public

		#region Internal
		internal Infragistics.Controls.Grids.Core.SpreadsheetCommandExecutedEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Internal 

		#region Private
		#endregion //Private 

		#endregion //Properties

		#region Base class overrides

		#region IWidgetExternalObject Members

		/// <summary>
		/// Exposes the inner arguments so the shared widget utilities can map this wrapper back to
		/// its inner object.
		/// </summary>
		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion //IWidgetExternalObject Members

		#endregion //Base class overrides

		#region Framework

		#region INotifyPropertyChanged Related Methods And Properties

		#region _innerPropertyBeingSet

		// used to suppress handling of InnerProperty change notifications.
		private string _innerPropertyBeingSet;

		#endregion // _innerPropertyBeingSet

		#region OnPropertyChangedImpl
		/// <summary>
		/// Drops the echo of a property being set through SetInnerProperty. Every other inner
		/// change goes on to the virtual hook.
		/// </summary>
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == this._innerPropertyBeingSet)
			{
				return;
			}
			this.OnImplementation_PropertyChanged(e.PropertyName);
		}
		#endregion //OnPropertyChangedImpl

		#region OnImplementation_PropertyChanged

		/// <summary>
		/// Does nothing in the event data wrappers. It exists only as a hook for derived classes.
		/// </summary>
		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{

		}
		#endregion //OnImplementation_PropertyChanged 

		#region SetInnerProperty
		/// <summary>
		/// Suppresses the inner echo of one property while the setter runs. The previous marker is
		/// restored in finally, so nested calls and exceptions never leave the wrong property
		/// suppressed.
		/// </summary>
		internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName)
			where T : SpreadsheetCommandExecutedEventArgs
		{
			// set the _innerPropertyBeingSet flag to suppress handling of the associated
			// inner object's PropertyChanged event.
			string wasSetting = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;

			// invoke the specified action
			try
			{
				setter(d, newValue);
			}
			finally
			{
				// reset the _innerPropertyBeingSet flag
				d._innerPropertyBeingSet = wasSetting;
			}
		}
		#endregion //SetInnerProperty
		#endregion //INotifyPropertyChanged Related Methods And Properties 

		#endregion //Framework
	}

	#endregion //SpreadsheetCommandExecutedEventArgs

	#region SpreadsheetCommandExecutingEventArgs

	/// <summary>
	/// Provides data for the <see cref="XamSpreadsheet.CommandExecuting"/> event.
	/// </summary>
	public class SpreadsheetCommandExecutingEventArgs
		: Infragistics.CancellableEventArgs
		, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Members
		internal readonly core.SpreadsheetCommandExecutingEventArgs _implementation;
		#endregion //Members

		#region Constructor
		internal SpreadsheetCommandExecutingEventArgs(core.SpreadsheetCommandExecutingEventArgs impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;

			// hook up the INPC event, so that we can do extra work if needed
			System.ComponentModel.INotifyPropertyChanged inpc = _implementation as System.ComponentModel.INotifyPropertyChanged;
			if (inpc != null)
			{
				inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
			}
		}
		#endregion //Constructor

		#region Properties

		#region Public

		#region Command

		/// <summary>
		/// Indicates the <see cref="SpreadsheetCommandType"/> associated with this command.
		/// </summary>
		/// <seealso cref="CommandParameter"/>
		/// <seealso cref="SpreadsheetCommandType"/>
		public SpreadsheetCommandType Command
		{
			get
			{
				// The public command enum is cast from the inner one, so both must keep the same
				// numeric values.
				return (SpreadsheetCommandType)this.Implementation.Command;
			}
		}
		#endregion //Command

		#region CommandParameter

		/// <summary>
		/// Returns an object with additional info about the command being executed.
		/// </summary>
		/// <seealso cref="Command"/>
		public object CommandParameter
		{
			get
			{
				return this.Implementation.CommandParameter;
			}
		}
		#endregion //CommandParameter

		#region SourceElement

		/// <summary>
		/// Returns the element used to invoke the command.
		/// </summary>
		public System.Windows.FrameworkElement SourceElement
		{
			get
			{
				// A direct cast, so the inner source element must be a FrameworkElement or null.
				// Any other type throws.
				return (System.Windows.FrameworkElement)this.Implementation.SourceElement;
			}
		} 
		#endregion //SourceElement

		#endregion //Public

		#region Internal
		internal Infragistics.Controls.Grids.Core.SpreadsheetCommandExecutingEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Internal 

		#region Private
		#endregion //Private 

		#endregion //Properties

		#region Base class overrides
		/// <summary>
		/// Pulls Cancel from the inner arguments into this wrapper. It is meant to be called before
		/// handlers run, so they see the current state.
		/// </summary>
		internal void CopyFromInternalBaseClassInfo(Infragistics.Controls.Grids.Core.SpreadsheetCommandExecutingEventArgs other)
		{
			this.Cancel = other.Cancel;
		}
		/// <summary>
		/// Pushes Cancel set by handlers back to the inner arguments, which the inner control then
		/// reads. Without this call a cancel made on the wrapper is lost.
		/// </summary>
		internal void CopyToInternalBaseClassInfo(Infragistics.Controls.Grids.Core.SpreadsheetCommandExecutingEventArgs other)
		{
			other.Cancel = this.Cancel;
		}

		#region IWidgetExternalObject Members

		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion //IWidgetExternalObject Members

		#endregion //Base class overrides

		#region Framework

		#region INotifyPropertyChanged Related Methods And Properties

		#region _innerPropertyBeingSet

		// used to suppress handling of InnerProperty change notifications.
		private string _innerPropertyBeingSet;

		#endregion // _innerPropertyBeingSet

		#region OnPropertyChangedImpl
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == this._innerPropertyBeingSet)
			{
				return;
			}
			this.OnImplementation_PropertyChanged(e.PropertyName);
		}
		#endregion //OnPropertyChangedImpl

		#region OnImplementation_PropertyChanged

		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{

		}
		#endregion //OnImplementation_PropertyChanged 

		#region SetInnerProperty
		internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName)
			where T : SpreadsheetCommandExecutingEventArgs
		{
			// set the _innerPropertyBeingSet flag to suppress handling of the associated
			// inner object's PropertyChanged event.
			string wasSetting = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;

			// invoke the specified action
			try
			{
				setter(d, newValue);
			}
			finally
			{
				// reset the _innerPropertyBeingSet flag
				d._innerPropertyBeingSet = wasSetting;
			}
		}
		#endregion //SetInnerProperty
		#endregion //INotifyPropertyChanged Related Methods And Properties 

		#endregion //Framework
	}

	#endregion //SpreadsheetCommandExecutingEventArgs

	#region SpreadsheetEditModeEnteredEventArgs

	/// <summary>
	/// Provides data for the <see cref="XamSpreadsheet.EditModeEntered"/> event.
	/// </summary>
	public class SpreadsheetEditModeEnteredEventArgs
		: System.EventArgs
		, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Members
		internal readonly core.SpreadsheetEditModeEnteredEventArgs _implementation;
		#endregion //Members

		#region Constructor
		internal SpreadsheetEditModeEnteredEventArgs(core.SpreadsheetEditModeEnteredEventArgs impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;

			// hook up the INPC event, so that we can do extra work if needed
			System.ComponentModel.INotifyPropertyChanged inpc = _implementation as System.ComponentModel.INotifyPropertyChanged;
			if (inpc != null)
			{
				inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
			}
		}
		#endregion //Constructor

		#region Properties

		#region Public

		#region Cell

		/// <summary>
		/// A <see cref="SpreadsheetCell"/> that specifies the cell being edited.
		/// </summary>
		public SpreadsheetCell Cell
		{
			get
			{
				// Wraps the inner cell in a new SpreadsheetCell on every read.
				return new SpreadsheetCell(this.Implementation.Cell);
			}
		}
		#endregion //Cell

		#endregion //Public

		#region Internal
		internal Infragistics.Controls.Grids.Core.SpreadsheetEditModeEnteredEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Internal 

		#region Private
		#endregion //Private 

		#endregion //Properties

		#region Base class overrides

		#region IWidgetExternalObject Members

		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion //IWidgetExternalObject Members

		#endregion //Base class overrides

		#region Framework

		#region INotifyPropertyChanged Related Methods And Properties

		#region _innerPropertyBeingSet

		// used to suppress handling of InnerProperty change notifications.
		private string _innerPropertyBeingSet;

		#endregion // _innerPropertyBeingSet

		#region OnPropertyChangedImpl
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == this._innerPropertyBeingSet)
			{
				return;
			}
			this.OnImplementation_PropertyChanged(e.PropertyName);
		}
		#endregion //OnPropertyChangedImpl

		#region OnImplementation_PropertyChanged

		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{

		}
		#endregion //OnImplementation_PropertyChanged 

		#region SetInnerProperty
		internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName)
			where T : SpreadsheetEditModeEnteredEventArgs
		{
			// set the _innerPropertyBeingSet flag to suppress handling of the associated
			// inner object's PropertyChanged event.
			string wasSetting = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;

			// invoke the specified action
			try
			{
				setter(d, newValue);
			}
			finally
			{
				// reset the _innerPropertyBeingSet flag
				d._innerPropertyBeingSet = wasSetting;
			}
		}
		#endregion //SetInnerProperty
		#endregion //INotifyPropertyChanged Related Methods And Properties 

		#endregion //Framework
	}

	#endregion //SpreadsheetEditModeEnteredEventArgs

	#region SpreadsheetEditModeEnteringEventArgs

	/// <summary>
	/// Provides data for the <see cref="XamSpreadsheet.EditModeEntering"/> event.
	/// </summary>
	public class SpreadsheetEditModeEnteringEventArgs
		: Infragistics.CancellableEventArgs
		, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Members
		internal readonly core.SpreadsheetEditModeEnteringEventArgs _implementation;
		#endregion //Members

		#region Constructor
		internal SpreadsheetEditModeEnteringEventArgs(core.SpreadsheetEditModeEnteringEventArgs impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;

			// hook up the INPC event, so that we can do extra work if needed
			System.ComponentModel.INotifyPropertyChanged inpc = _implementation as System.ComponentModel.INotifyPropertyChanged;
			if (inpc != null)
			{
				inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
			}
		}
		#endregion //Constructor

		#region Properties

		#region Public

		#region Cell

		/// <summary>
		/// A <see cref="SpreadsheetCell"/> that specifies the cell being edited.
		/// </summary>
		public SpreadsheetCell Cell
		{
			get
			{
				return new SpreadsheetCell(this.Implementation.Cell);
			}
		}
		#endregion //Cell

		#endregion //Public

		#region Internal
		internal Infragistics.Controls.Grids.Core.SpreadsheetEditModeEnteringEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Internal 

		#region Private
		#endregion //Private 

		#endregion //Properties

		#region Base class overrides
		/// <summary>
		/// Pulls Cancel from the inner arguments into this wrapper before handlers see it.
		/// </summary>
		internal void CopyFromInternalBaseClassInfo(Infragistics.Controls.Grids.Core.SpreadsheetEditModeEnteringEventArgs other)
		{
			this.Cancel = other.Cancel;
		}
		/// <summary>
		/// Pushes Cancel back to the inner arguments after handlers have run.
		/// </summary>
		internal void CopyToInternalBaseClassInfo(Infragistics.Controls.Grids.Core.SpreadsheetEditModeEnteringEventArgs other)
		{
			other.Cancel = this.Cancel;
		}

		#region IWidgetExternalObject Members

		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion //IWidgetExternalObject Members

		#endregion //Base class overrides

		#region Framework

		#region INotifyPropertyChanged Related Methods And Properties

		#region _innerPropertyBeingSet

		// used to suppress handling of InnerProperty change notifications.
		private string _innerPropertyBeingSet;

		#endregion // _innerPropertyBeingSet

		#region OnPropertyChangedImpl
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == this._innerPropertyBeingSet)
			{
				return;
			}
			this.OnImplementation_PropertyChanged(e.PropertyName);
		}
		#endregion //OnPropertyChangedImpl

		#region OnImplementation_PropertyChanged

		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{

		}
		#endregion //OnImplementation_PropertyChanged 

		#region SetInnerProperty
		internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName)
			where T : SpreadsheetEditModeEnteringEventArgs
		{
			// set the _innerPropertyBeingSet flag to suppress handling of the associated
			// inner object's PropertyChanged event.
			string wasSetting = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;

			// invoke the specified action
			try
			{
				setter(d, newValue);
			}
			finally
			{
				// reset the _innerPropertyBeingSet flag
				d._innerPropertyBeingSet = wasSetting;
			}
		}
		#endregion //SetInnerProperty
		#endregion //INotifyPropertyChanged Related Methods And Properties 

		#endregion //Framework
	}

	#endregion //SpreadsheetEditModeEnteringEventArgs

	#region SpreadsheetEditModeExitedEventArgs

	/// <summary>
	/// Provides data for the <see cref="XamSpreadsheet.EditModeExited"/> event.
	/// </summary>
	public class SpreadsheetEditModeExitedEventArgs
		: System.EventArgs
		, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Members
		internal readonly core.SpreadsheetEditModeExitedEventArgs _implementation;
		#endregion //Members

		#region Constructor
		internal SpreadsheetEditModeExitedEventArgs(core.SpreadsheetEditModeExitedEventArgs impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;

			// hook up the INPC event, so that we can do extra work if needed
			System.ComponentModel.INotifyPropertyChanged inpc = _implementation as System.ComponentModel.INotifyPropertyChanged;
			if (inpc != null)
			{
				inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
			}
		}
		#endregion //Constructor

		#region Properties

		#region Public

		#region Cell

		/// <summary>
		/// A <see cref="SpreadsheetCell"/> that specifies the cell being edited.
		/// </summary>
		public SpreadsheetCell Cell
		{
			get
			{
				return new SpreadsheetCell(this.Implementation.Cell);
			}
		}
		#endregion //Cell

		#endregion //Public

		#region Internal
		internal Infragistics.Controls.Grids.Core.SpreadsheetEditModeExitedEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Internal 

		#region Private
		#endregion //Private 

		#endregion //Properties

		#region Base class overrides

		#region IWidgetExternalObject Members

		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion //IWidgetExternalObject Members

		#endregion //Base class overrides

		#region Framework

		#region INotifyPropertyChanged Related Methods And Properties

		#region _innerPropertyBeingSet

		// used to suppress handling of InnerProperty change notifications.
		private string _innerPropertyBeingSet;

		#endregion // _innerPropertyBeingSet

		#region OnPropertyChangedImpl
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == this._innerPropertyBeingSet)
			{
				return;
			}
			this.OnImplementation_PropertyChanged(e.PropertyName);
		}
		#endregion //OnPropertyChangedImpl

		#region OnImplementation_PropertyChanged

		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{

		}
		#endregion //OnImplementation_PropertyChanged 

		#region SetInnerProperty
		internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName)
			where T : SpreadsheetEditModeExitedEventArgs
		{
			// set the _innerPropertyBeingSet flag to suppress handling of the associated
			// inner object's PropertyChanged event.
			string wasSetting = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;

			// invoke the specified action
			try
			{
				setter(d, newValue);
			}
			finally
			{
				// reset the _innerPropertyBeingSet flag
				d._innerPropertyBeingSet = wasSetting;
			}
		}
		#endregion //SetInnerProperty
		#endregion //INotifyPropertyChanged Related Methods And Properties 

		#endregion //Framework
	}

	#endregion //SpreadsheetEditModeExitedEventArgs

	#region SpreadsheetEditModeExitingEventArgs

	/// <summary>
	/// Provides data for the <see cref="XamSpreadsheet.EditModeExiting"/> event.
	/// </summary>
	public class SpreadsheetEditModeExitingEventArgs
		: Infragistics.CancellableEventArgs
		, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Members
		internal readonly core.SpreadsheetEditModeExitingEventArgs _implementation;
		#endregion //Members

		#region Constructor
		internal SpreadsheetEditModeExitingEventArgs(core.SpreadsheetEditModeExitingEventArgs impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;

			// hook up the INPC event, so that we can do extra work if needed
			System.ComponentModel.INotifyPropertyChanged inpc = _implementation as System.ComponentModel.INotifyPropertyChanged;
			if (inpc != null)
			{
				inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
			}
		}
		#endregion //Constructor

		#region Properties

		#region Public

		#region AcceptChanges

		/// <summary>
		/// Indicates whether changes to the specified cell should be accepted or reverted.
		/// </summary>
		public bool AcceptChanges
		{
			get
			{
				return this.Implementation.AcceptChanges;
			}
			set
			{
				// Writes straight to the inner arguments, so no copy-back step is needed, unlike
				// Cancel.
				this.Implementation.AcceptChanges = value;
			}
		}
		#endregion //AcceptChanges

		#region CanCancel

		/// <summary>
		/// Indicates whether the current edit operation can be cancelled.
		/// </summary>
		public bool CanCancel
		{
			get
			{
				return this.Implementation.CanCancel;
			}
		}
		#endregion //CanCancel

		#region Cell

		/// <summary>
		/// A <see cref="SpreadsheetCell"/> that specifies the cell being edited.
		/// </summary>
		public SpreadsheetCell Cell
		{
			get
			{
				return new SpreadsheetCell(this.Implementation.Cell);
			}
		}
		#endregion //Cell

		#region EditText

		/// <summary>
		/// The text being contained in the edit cell.
		/// </summary>
		public string EditText
		{
			get
			{
				return this.Implementation.EditText;
			}
		}
		#endregion //EditText

		#endregion //Public

		#region Internal
		internal Infragistics.Controls.Grids.Core.SpreadsheetEditModeExitingEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Internal 

		#region Private
		#endregion //Private 

		#endregion //Properties

		#region Base class overrides
		/// <summary>
		/// Pulls Cancel from the inner arguments into this wrapper before handlers see it.
		/// </summary>
		internal void CopyFromInternalBaseClassInfo(Infragistics.Controls.Grids.Core.SpreadsheetEditModeExitingEventArgs other)
		{
			this.Cancel = other.Cancel;
		}
		/// <summary>
		/// Pushes Cancel back so the inner edit can honor it. CanCancel reports whether cancelling
		/// is possible.
		/// </summary>
		internal void CopyToInternalBaseClassInfo(Infragistics.Controls.Grids.Core.SpreadsheetEditModeExitingEventArgs other)
		{
			other.Cancel = this.Cancel;
		}

		#region IWidgetExternalObject Members

		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion //IWidgetExternalObject Members

		#endregion //Base class overrides

		#region Framework

		#region INotifyPropertyChanged Related Methods And Properties

		#region _innerPropertyBeingSet

		// used to suppress handling of InnerProperty change notifications.
		private string _innerPropertyBeingSet;

		#endregion // _innerPropertyBeingSet

		#region OnPropertyChangedImpl
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == this._innerPropertyBeingSet)
			{
				return;
			}
			this.OnImplementation_PropertyChanged(e.PropertyName);
		}
		#endregion //OnPropertyChangedImpl

		#region OnImplementation_PropertyChanged

		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{

		}
		#endregion //OnImplementation_PropertyChanged 

		#region SetInnerProperty
		internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName)
			where T : SpreadsheetEditModeExitingEventArgs
		{
			// set the _innerPropertyBeingSet flag to suppress handling of the associated
			// inner object's PropertyChanged event.
			string wasSetting = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;

			// invoke the specified action
			try
			{
				setter(d, newValue);
			}
			finally
			{
				// reset the _innerPropertyBeingSet flag
				d._innerPropertyBeingSet = wasSetting;
			}
		}
		#endregion //SetInnerProperty
		#endregion //INotifyPropertyChanged Related Methods And Properties 

		#endregion //Framework
	}

	#endregion //SpreadsheetEditModeExitingEventArgs

	#region SpreadsheetEditModeValidationErrorEventArgs

	/// <summary>
	/// Provides data for the <see cref="XamSpreadsheet.EditModeValidationError"/> event.
	/// </summary>
	public class SpreadsheetEditModeValidationErrorEventArgs
		: System.EventArgs
		, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Members
		internal readonly core.SpreadsheetEditModeValidationErrorEventArgs _implementation;
		#endregion //Members

		#region Constructor
		internal SpreadsheetEditModeValidationErrorEventArgs(core.SpreadsheetEditModeValidationErrorEventArgs impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;

			// hook up the INPC event, so that we can do extra work if needed
			System.ComponentModel.INotifyPropertyChanged inpc = _implementation as System.ComponentModel.INotifyPropertyChanged;
			if (inpc != null)
			{
				inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
			}
		}
		#endregion //Constructor

		#region Properties

		#region Public

		#region Action

		/// <summary>
		/// When set, specifies the action to take as a result of the input validation error.
		/// </summary>
		public SpreadsheetEditModeValidationErrorAction Action
		{
			get
			{
				return (SpreadsheetEditModeValidationErrorAction)this.Implementation.Action;
			}
			set
			{
				// Both enums are converted by cast, so their members must keep the same numeric
				// values.
				this.Implementation.Action = (core.SpreadsheetEditModeValidationErrorAction)value;
			}
		}
		#endregion //Action

		#region CanStayInEditMode

		/// <summary>
		/// Indicates whether the cell can remain in the edit mode after the
		/// event is processed.
		/// </summary>
		public bool CanStayInEditMode
		{
			get
			{
				return this.Implementation.CanStayInEditMode;
			}
		}
		#endregion //CanStayInEditMode

		#region Cell

		/// <summary>
		/// A <see cref="SpreadsheetCell"/> that specifies the cell being edited.
		/// </summary>
		public SpreadsheetCell Cell
		{
			get
			{
				return new SpreadsheetCell(this.Implementation.Cell);
			}
		}
		#endregion //Cell

		#region ValidationRule

		/// <summary>
		/// The validation rule that was checked as a result of the edit operation.
		/// </summary>
		public Infragistics.Documents.Excel.DataValidationRule ValidationRule
		{
			get
			{
				return this.Implementation.ValidationRule;
			}
		}
		#endregion //ValidationRule

		#endregion //Public

		#region Internal
		internal Infragistics.Controls.Grids.Core.SpreadsheetEditModeValidationErrorEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Internal 

		#region Private
		#endregion //Private 

		#endregion //Properties

		#region Base class overrides

		#region IWidgetExternalObject Members

		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion //IWidgetExternalObject Members

		#endregion //Base class overrides

		#region Framework

		#region INotifyPropertyChanged Related Methods And Properties

		#region _innerPropertyBeingSet

		// used to suppress handling of InnerProperty change notifications.
		private string _innerPropertyBeingSet;

		#endregion // _innerPropertyBeingSet

		#region OnPropertyChangedImpl
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == this._innerPropertyBeingSet)
			{
				return;
			}
			this.OnImplementation_PropertyChanged(e.PropertyName);
		}
		#endregion //OnPropertyChangedImpl

		#region OnImplementation_PropertyChanged

		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{

		}
		#endregion //OnImplementation_PropertyChanged 

		#region SetInnerProperty
		internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName)
			where T : SpreadsheetEditModeValidationErrorEventArgs
		{
			// set the _innerPropertyBeingSet flag to suppress handling of the associated
			// inner object's PropertyChanged event.
			string wasSetting = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;

			// invoke the specified action
			try
			{
				setter(d, newValue);
			}
			finally
			{
				// reset the _innerPropertyBeingSet flag
				d._innerPropertyBeingSet = wasSetting;
			}
		}
		#endregion //SetInnerProperty
		#endregion //INotifyPropertyChanged Related Methods And Properties 

		#endregion //Framework
	}

	#endregion //SpreadsheetEditModeValidationErrorEventArgs

	#region SpreadsheetEditRangePasswordNeededEventArgs

	/// <summary>
	/// Provides data for the <see cref="XamSpreadsheet.EditRangePasswordNeeded"/> event.
	/// </summary>
	public class SpreadsheetEditRangePasswordNeededEventArgs
		: Infragistics.CancellableEventArgs
		, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Members
		internal readonly core.SpreadsheetEditRangePasswordNeededEventArgs _implementation;
		#endregion //Members

		#region Constructor
		internal SpreadsheetEditRangePasswordNeededEventArgs(core.SpreadsheetEditRangePasswordNeededEventArgs impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;

			// hook up the INPC event, so that we can do extra work if needed
			System.ComponentModel.INotifyPropertyChanged inpc = _implementation as System.ComponentModel.INotifyPropertyChanged;
			if (inpc != null)
			{
				inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
			}
		}
		#endregion //Constructor

		#region Properties

		#region Public

		#region Ranges

		/// <summary>
		/// On input specifies the ranges that are in question.  Clear this collection to
		/// allow access to the ranges. The event will be raised once for each password
		/// that is needed.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Call the <see cref="SpreadsheetEditRangePasswordNeededEventArgs.Unprotect(string)"/> or
		/// <see cref="SpreadsheetEditRangePasswordNeededEventArgs.Unprotect(System.Security.SecureString)"/>
		/// method to remove password protection from the ranges.  If the protection is not removed,
		/// the event will be raised for the users again with the same ranges.
		/// </para>
		/// </remarks>
		public System.Collections.Generic.IList<Infragistics.Documents.Excel.WorksheetProtectedRange> Ranges
		{
			get
			{
				// Returns the inner list itself, not a copy, so clearing it changes what the inner
				// event sees.
				return this.Implementation.Ranges;
			}
		}
		#endregion //Ranges

		#endregion //Public

		#region Internal
		internal Infragistics.Controls.Grids.Core.SpreadsheetEditRangePasswordNeededEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Internal 

		#region Private
		#endregion //Private 

		#endregion //Properties

		#region Base class overrides
		/// <summary>
		/// Pulls Cancel from the inner arguments into this wrapper before handlers see it.
		/// </summary>
		internal void CopyFromInternalBaseClassInfo(Infragistics.Controls.Grids.Core.SpreadsheetEditRangePasswordNeededEventArgs other)
		{
			this.Cancel = other.Cancel;
		}
		/// <summary>
		/// Pushes Cancel back to the inner arguments after the password handlers have run.
		/// </summary>
		internal void CopyToInternalBaseClassInfo(Infragistics.Controls.Grids.Core.SpreadsheetEditRangePasswordNeededEventArgs other)
		{
			other.Cancel = this.Cancel;
		}

		#region IWidgetExternalObject Members

		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion //IWidgetExternalObject Members

		#endregion //Base class overrides

		#region Methods

		#region Unprotect

		/// <summary>
		/// Removes the password protection from the ranges using the specified password.
		/// </summary>
		/// <param name="password">The password used to unprotect the ranges.</param>
		public void Unprotect(System.Security.SecureString password)
		{
			// Forwards the password to the inner arguments, which remove the protection. Until it
			// is removed, the event is raised again with the same ranges.
			this.Implementation.Unprotect(password);
		}

		/// <summary>
		/// Removes the password protection from the ranges using the specified password.
		/// </summary>
		/// <param name="password">The password used to unprotect the ranges.</param>
		public void Unprotect(string password)
		{
			this.Implementation.Unprotect(password);
		}
		#endregion //Unprotect

		#endregion //Methods

		#region Framework

		#region INotifyPropertyChanged Related Methods And Properties

		#region _innerPropertyBeingSet

		// used to suppress handling of InnerProperty change notifications.
		private string _innerPropertyBeingSet;

		#endregion // _innerPropertyBeingSet

		#region OnPropertyChangedImpl
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == this._innerPropertyBeingSet)
			{
				return;
			}
			this.OnImplementation_PropertyChanged(e.PropertyName);
		}
		#endregion //OnPropertyChangedImpl

		#region OnImplementation_PropertyChanged

		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{

		}
		#endregion //OnImplementation_PropertyChanged 

		#region SetInnerProperty
		internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName)
			where T : SpreadsheetEditRangePasswordNeededEventArgs
		{
			// set the _innerPropertyBeingSet flag to suppress handling of the associated
			// inner object's PropertyChanged event.
			string wasSetting = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;

			// invoke the specified action
			try
			{
				setter(d, newValue);
			}
			finally
			{
				// reset the _innerPropertyBeingSet flag
				d._innerPropertyBeingSet = wasSetting;
			}
		}
		#endregion //SetInnerProperty
		#endregion //INotifyPropertyChanged Related Methods And Properties 

		#endregion //Framework
	}

	#endregion //SpreadsheetEditRangePasswordNeededEventArgs
	#region SpreadsheetHeaderHitTestResult

	/// <summary>
	/// A class representing the results of hit testing a spreadsheet's header.
	/// </summary>
	public class SpreadsheetHeaderHitTestResult
		: SpreadsheetHitTestResult
	{
		#region Constructor
		internal SpreadsheetHeaderHitTestResult(Infragistics.Controls.Grids.Core.SpreadsheetHeaderHitTestResult impl)
			: base(impl)
		{

		}
		#endregion //Constructor

		#region Properties

		#region Public

		#region Index

		/// <summary>
		/// Returns the index of the row or column.
		/// </summary>
		public int Index
		{
			get
			{
				return this.Implementation.Index;
			}
		}
		#endregion //Index

		#region ScrollRegion

		/// <summary>
		/// Returns the <see cref="SpreadsheetScrollRegion"/> that contains the hit target if it
		/// has a valid index; otherwise, returns null.
		/// </summary>
		public SpreadsheetScrollRegion ScrollRegion
		{
			get
			{
				// Maps the inner scroll region to its wrapper. The summary says the region is null
				// when the index is not valid.
				return (SpreadsheetScrollRegion)System.Runtime.CompilerServices.WidgetUtilities.ToExternalObject(this.Implementation.ScrollRegion);
			}
		}
		#endregion //ScrollRegion 

		#endregion //Public

		#region Internal
		internal Infragistics.Controls.Grids.Core.SpreadsheetHeaderHitTestResult Implementation
		{
			get
			{
				// The cast holds because the only constructor accepts an inner
				// SpreadsheetHeaderHitTestResult and passes it to the base.
				return (Infragistics.Controls.Grids.Core.SpreadsheetHeaderHitTestResult)this._implementation;
			}
		} 
		#endregion //Internal

		#endregion //Properties

		#region Base class overrides
		/// <summary>
		/// Only delegates to the base, which does nothing on hit test results.
		/// </summary>
		internal override void OnImplementation_PropertyChanged(string propertyName)
		{
			base.OnImplementation_PropertyChanged(propertyName);
		}


		#endregion //Base class overrides

	}
	#endregion //SpreadsheetHeaderHitTestResult

	#region SpreadsheetHitTestResult

	/// <summary>
	/// A class that represents the result of hit testing a <see cref="XamSpreadsheet"/>.
	/// </summary>
	public abstract class SpreadsheetHitTestResult
		: System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Members
		internal readonly core.SpreadsheetHitTestResult _implementation;
		#endregion //Members

		#region Constructor
		/// <summary>
		/// Hit test results keep a link from the inner object back to this wrapper, like the event
		/// data wrappers do.
		/// </summary>
		internal SpreadsheetHitTestResult(Infragistics.Controls.Grids.Core.SpreadsheetHitTestResult impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;

			// hook up the INPC event, so that we can do extra work if needed
			System.ComponentModel.INotifyPropertyChanged inpc = _implementation as System.ComponentModel.INotifyPropertyChanged;
			if (inpc != null)
			{
				inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
			}
		}
		#endregion //Constructor

		#region Properties

		#region Internal
		internal Infragistics.Controls.Grids.Core.SpreadsheetHitTestResult Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Internal 

		#region Private
		#endregion //Private 

		#endregion //Properties

		#region Base class overrides

		#region IWidgetExternalObject Members

		/// <summary>
		/// Exposes the inner result so the shared widget utilities can map this wrapper back to its
		/// inner object.
		/// </summary>
		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion //IWidgetExternalObject Members

		#endregion //Base class overrides

		#region Framework

		#region INotifyPropertyChanged Related Methods And Properties

		#region _innerPropertyBeingSet

		// used to suppress handling of InnerProperty change notifications.
		private string _innerPropertyBeingSet;

		#endregion // _innerPropertyBeingSet

		#region OnPropertyChangedImpl
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == this._innerPropertyBeingSet)
			{
				return;
			}
			this.OnImplementation_PropertyChanged(e.PropertyName);
		}
		#endregion //OnPropertyChangedImpl

		#region OnImplementation_PropertyChanged

		/// <summary>
		/// Does nothing here. Derived results override this to react to inner property changes.
		/// </summary>
		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{

		}
		#endregion //OnImplementation_PropertyChanged 

		#region SetInnerProperty
		internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName)
			where T : SpreadsheetHitTestResult
		{
			// set the _innerPropertyBeingSet flag to suppress handling of the associated
			// inner object's PropertyChanged event.
			string wasSetting = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;

			// invoke the specified action
			try
			{
				setter(d, newValue);
			}
			finally
			{
				// reset the _innerPropertyBeingSet flag
				d._innerPropertyBeingSet = wasSetting;
			}
		}
		#endregion //SetInnerProperty
		#endregion //INotifyPropertyChanged Related Methods And Properties 

		#endregion //Framework
	}

	#endregion //SpreadsheetHitTestResult

	#region SpreadsheetHyperlinkExecutingEventArgs

	/// <summary>
	/// Provides data for the <see cref="XamSpreadsheet.HyperlinkExecuting"/> event.
	/// </summary>
	public class SpreadsheetHyperlinkExecutingEventArgs
		: Infragistics.CancellableEventArgs
		, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Members
		internal readonly core.SpreadsheetHyperlinkExecutingEventArgs _implementation;
		#endregion //Members

		#region Constructor
		internal SpreadsheetHyperlinkExecutingEventArgs(core.SpreadsheetHyperlinkExecutingEventArgs impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;

			// hook up the INPC event, so that we can do extra work if needed
			System.ComponentModel.INotifyPropertyChanged inpc = _implementation as System.ComponentModel.INotifyPropertyChanged;
			if (inpc != null)
			{
				inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
			}
		}
		#endregion //Constructor

		#region Properties

		#region Public

		#region Hyperlink

		/// <summary>
		/// A <see cref="Infragistics.Documents.Excel.WorksheetHyperlink"/> object specifying the link being executed.
		/// </summary>
		public Infragistics.Documents.Excel.WorksheetHyperlink Hyperlink
		{
			get
			{
				return this.Implementation.Hyperlink;
			}
		}
		#endregion //Hyperlink

		#region WorkingDirectory

		/// <summary>
		/// The path of the working directory for processing the request. If set to null or
		/// string.Empty, the directory containing the workbook will be used.
		/// </summary>
		public string WorkingDirectory
		{
			get
			{
				return this.Implementation.WorkingDirectory;
			}
			set
			{
				// Null or empty falls back to the folder of the workbook, as the summary states.
				this.Implementation.WorkingDirectory = value;
			}
		}
		#endregion //WorkingDirectory

		#endregion //Public

		#region Internal
		internal Infragistics.Controls.Grids.Core.SpreadsheetHyperlinkExecutingEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Internal 

		#region Private
		#endregion //Private 

		#endregion //Properties

		#region Base class overrides
		/// <summary>
		/// Pulls Cancel from the inner arguments into this wrapper before handlers see it.
		/// </summary>
		internal void CopyFromInternalBaseClassInfo(Infragistics.Controls.Grids.Core.SpreadsheetHyperlinkExecutingEventArgs other)
		{
			this.Cancel = other.Cancel;
		}
		/// <summary>
		/// Pushes Cancel back so a cancelled hyperlink is not executed by the inner control.
		/// </summary>
		internal void CopyToInternalBaseClassInfo(Infragistics.Controls.Grids.Core.SpreadsheetHyperlinkExecutingEventArgs other)
		{
			other.Cancel = this.Cancel;
		}

		#region IWidgetExternalObject Members

		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion //IWidgetExternalObject Members

		#endregion //Base class overrides

		#region Framework

		#region INotifyPropertyChanged Related Methods And Properties

		#region _innerPropertyBeingSet

		// used to suppress handling of InnerProperty change notifications.
		private string _innerPropertyBeingSet;

		#endregion // _innerPropertyBeingSet

		#region OnPropertyChangedImpl
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == this._innerPropertyBeingSet)
			{
				return;
			}
			this.OnImplementation_PropertyChanged(e.PropertyName);
		}
		#endregion //OnPropertyChangedImpl

		#region OnImplementation_PropertyChanged

		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{

		}
		#endregion //OnImplementation_PropertyChanged 

		#region SetInnerProperty
		internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName)
			where T : SpreadsheetHyperlinkExecutingEventArgs
		{
			// set the _innerPropertyBeingSet flag to suppress handling of the associated
			// inner object's PropertyChanged event.
			string wasSetting = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;

			// invoke the specified action
			try
			{
				setter(d, newValue);
			}
			finally
			{
				// reset the _innerPropertyBeingSet flag
				d._innerPropertyBeingSet = wasSetting;
			}
		}
		#endregion //SetInnerProperty
		#endregion //INotifyPropertyChanged Related Methods And Properties 

		#endregion //Framework
	}

	#endregion //SpreadsheetHyperlinkExecutingEventArgs

	#region SpreadsheetPane

	/// <summary>
	/// Represents one of the spreadsheet's panes.  Spreadsheets are divided into four
	/// panes based on whether they are right to left or not, as well as whether their
	/// contents are frozen.
	/// </summary>
	/// <seealso cref="SpreadsheetColumnScrollRegion"/>
	/// <seealso cref="SpreadsheetRowScrollRegion"/>
	/// <seealso cref="SpreadsheetSelection"/>
	/// <seealso cref="XamSpreadsheet.ActivePane"/>
	public class SpreadsheetPane
		: System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Members
		internal readonly core.SpreadsheetPane _implementation;
		#endregion //Members

		#region Constructor
		/// <summary>
		/// Links the inner pane back to this wrapper, so later lookups of the inner pane resolve to
		/// this wrapper.
		/// </summary>
		internal SpreadsheetPane(Infragistics.Controls.Grids.Core.SpreadsheetPane impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;

			// hook up the INPC event, so that we can do extra work if needed
			System.ComponentModel.INotifyPropertyChanged inpc = _implementation as System.ComponentModel.INotifyPropertyChanged;
			if (inpc != null)
			{
				inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
			}
		}
		#endregion //Constructor

		#region Properties

		#region Public

		#region ColumnScrollRegion

		/// <summary>
		/// An object representing the area that can contain column headers.
		/// </summary>
		public SpreadsheetColumnScrollRegion ColumnScrollRegion
		{
			get
			{
				// Returns the wrapper already registered for the inner region, not a new one, so
				// repeated reads give the same instance that raises change notifications.
				return (SpreadsheetColumnScrollRegion)
					System.Runtime.CompilerServices.WidgetUtilities.ToExternalObject(this.Implementation.ColumnScrollRegion);
			}
		}
		#endregion //ColumnScrollRegion

		#region RowScrollRegion

		/// <summary>
		/// An object representing the area that can contain rows headers.
		/// </summary>
		public SpreadsheetRowScrollRegion RowScrollRegion
		{
			get
			{
				return (SpreadsheetRowScrollRegion)
					System.Runtime.CompilerServices.WidgetUtilities.ToExternalObject(this.Implementation.RowScrollRegion);
			}
		}
		#endregion //RowScrollRegion

		#region Selection

		/// <summary>
		/// An object representing the selection in the spreadsheet.
		/// </summary>
		public SpreadsheetSelection Selection
		{
			get
			{
				return (SpreadsheetSelection)
					System.Runtime.CompilerServices.WidgetUtilities.ToExternalObject(this.Implementation.Selection);
			}
		}
		#endregion //Selection

		#region VisibleRange

		/// <summary>
		/// Returns a <see cref="SpreadsheetCellRange"/> representing the range of visible cells.
		/// </summary>
		public SpreadsheetCellRange VisibleRange
		{
			get
			{
				// Builds a new SpreadsheetCellRange wrapper on every read, so two reads are
				// different objects even when they describe the same range.
				return new SpreadsheetCellRange(this.Implementation.VisibleRange);
			}
		}
		#endregion //VisibleRange

		#endregion //Public

		#region Internal
		internal Infragistics.Controls.Grids.Core.SpreadsheetPane Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Internal 

		#region Private
		#endregion //Private 

		#endregion //Properties

		#region Base class overrides

		#region IWidgetExternalObject Members

		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion //IWidgetExternalObject Members

		#endregion //Base class overrides
		#region Methods

		#region ScrollCellIntoView

		/// <summary>
		/// Scrolls the specified cell into view.
		/// </summary>
		/// <param name="cell">The cell to attempt to scroll into view.</param>
		public void ScrollCellIntoView(SpreadsheetCell cell)
		{
			// The cell argument must not be null, because its Implementation is read before the
			// call is forwarded.
			this.Implementation.ScrollCellIntoView(cell.Implementation);
		}

		/// <summary>
		/// Scrolls the specified cell into view.
		/// </summary>
		/// <param name="cellAddress">The address of the cell to attempt to scroll into view.</param>
		public void ScrollCellIntoView(string cellAddress)
		{
			// The address string is handed to the inner pane as is, and any parsing or checking of
			// it happens there.
			this.Implementation.ScrollCellIntoView(cellAddress);
		}
		#endregion //ScrollCellIntoView

		#region ScrollColumnIntoView

		/// <summary>
		/// Scrolls the column at the specified index into view.
		/// </summary>
		/// <param name="index">The index to attempt to scroll into view.</param>
		public void ScrollColumnIntoView(int index)
		{
			this.Implementation.ScrollColumnIntoView(index);
		}
		#endregion //ScrollColumnIntoView 

		#region ScrollRangeIntoView

		/// <summary>
		/// Scrolls as much of the specified cell range into view as possible.
		/// </summary>
		/// <param name="range">The cell range to attempt to scroll into view</param>
		public void ScrollRangeIntoView(SpreadsheetCellRange range)
		{
			// The range argument must not be null, because its Implementation is read before the
			// call is forwarded.
			this.Implementation.ScrollRangeIntoView(range.Implementation);
		}

		/// <summary>
		/// Scrolls as much of the specified cell range into view as possible.
		/// </summary>
		/// <param name="rangeAddress">The address of the cell range to attempt to scroll into view</param>
		public void ScrollRangeIntoView(string rangeAddress)
		{
			this.Implementation.ScrollRangeIntoView(rangeAddress);
		}
		#endregion //ScrollRangeIntoView 

		#region ScrollRowIntoView

		/// <summary>
		/// Scrolls the row at the specified index into view.
		/// </summary>
		/// <param name="index">The index to attempt to scroll into view.</param>
		public void ScrollRowIntoView(int index)
		{
			this.Implementation.ScrollRowIntoView(index);
		}


		#endregion //ScrollRowIntoView 

		#endregion //Methods

		#region Framework

		#region INotifyPropertyChanged Related Methods And Properties

		#region _innerPropertyBeingSet

		// used to suppress handling of InnerProperty change notifications.
		private string _innerPropertyBeingSet;

		#endregion // _innerPropertyBeingSet

		#region OnPropertyChangedImpl
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == this._innerPropertyBeingSet)
			{
				return;
			}
			this.OnImplementation_PropertyChanged(e.PropertyName);
		}
		#endregion //OnPropertyChangedImpl

		#region OnImplementation_PropertyChanged

		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{

		}
		#endregion //OnImplementation_PropertyChanged 

		#region SetInnerProperty
		internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName)
			where T : SpreadsheetPane
		{
			// set the _innerPropertyBeingSet flag to suppress handling of the associated
			// inner object's PropertyChanged event.
			string wasSetting = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;

			// invoke the specified action
			try
			{
				setter(d, newValue);
			}
			finally
			{
				// reset the _innerPropertyBeingSet flag
				d._innerPropertyBeingSet = wasSetting;
			}
		}
		#endregion //SetInnerProperty
		#endregion //INotifyPropertyChanged Related Methods And Properties 

		#endregion //Framework
	}
	#endregion //SpreadsheetPane

	#region SpreadsheetRowScrollRegion

	/// <summary>
	/// Represents the scrollable area of a spreadsheet that can contain the spreadsheet's rows.
	/// </summary>
	public class SpreadsheetRowScrollRegion : SpreadsheetScrollRegion
	{
		#region Constructors
		/// <summary>
		/// Creates a fresh inner row region and wraps it, so the wrapper and its inner object are
		/// always created as a pair.
		/// </summary>
		internal SpreadsheetRowScrollRegion()
			: this(new Infragistics.Controls.Grids.Core.SpreadsheetRowScrollRegion())
		{
		}

		internal SpreadsheetRowScrollRegion(Infragistics.Controls.Grids.Core.SpreadsheetRowScrollRegion impl)
			: base(impl)
		{
		}
		#endregion //Constructors

		#region Properties

		#region Internal

		internal Infragistics.Controls.Grids.Core.SpreadsheetRowScrollRegion Implementation
		{
			get
			{
				// The cast holds because both constructors only pass an inner
				// SpreadsheetRowScrollRegion to the base.
				return (Infragistics.Controls.Grids.Core.SpreadsheetRowScrollRegion)this._implementation;
			}
		}
		#endregion //Internal

		#endregion//Properties

		#region Base class overrides
		/// <summary>
		/// Only delegates to the base, so scroll region change forwarding still applies to row
		/// regions.
		/// </summary>
		internal override void OnImplementation_PropertyChanged(string propertyName)
		{
			base.OnImplementation_PropertyChanged(propertyName);
		}
		#endregion //Base class overrides
	}
	#endregion //SpreadsheetRowScrollRegion

	#region SpreadsheetScrollRegion

	/// <summary>
	/// The base class for spreadsheet scrollable regions.
	/// </summary>
	public abstract class SpreadsheetScrollRegion
		: Infragistics.PropertyChangeNotifierExtended
		, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Members
		internal readonly core.SpreadsheetScrollRegion _implementation;
		#endregion //Members

		#region Constructor
		/// <summary>
		/// Links the inner region back to this wrapper through ExternalObject, which lets
		/// WidgetUtilities.ToExternalObject map the inner region back to this instance. The inner
		/// region is used directly as INotifyPropertyChanged here, so a null impl would fail at the
		/// ExternalObject assignment before the null check is reached.
		/// </summary>
		internal SpreadsheetScrollRegion(Infragistics.Controls.Grids.Core.SpreadsheetScrollRegion impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;

			// hook up the INPC event, so that we can do extra work if needed
			System.ComponentModel.INotifyPropertyChanged inpc = _implementation;
			if (inpc != null)
			{
				inpc.PropertyChanged += this.OnImplementation_PropertyChangedImpl;
			}
		}
		#endregion //Constructor

		#region Properties

		#region Public

		#region ActualExtent

		/// <summary>
		/// Indicates the actual width or height of the segment of the scrollable
		/// region pointed to by this class.
		/// </summary>
		public double ActualExtent { get { return this.Implementation.ActualExtent; } }
		#endregion //ActualExtent 

		#region EndIndex

		/// <summary>
		/// Indicates the last column or row inclusively pointed to by this class.
		/// </summary>
		public int EndIndex { get { return this.Implementation.EndIndex; } }
		#endregion //EndIndex

		#region IsFrozen

		/// <summary>
		/// Indicates whether this object refers to the frozen columns/rows.
		/// </summary>
		public bool IsFrozen { get { return this.Implementation.IsFrozen; } }
		#endregion //IsFrozen

		#region StartIndex

		/// <summary>
		/// Indicates the first column or row inclusively pointed to by this class.
		/// </summary>
		public int StartIndex { get { return this.Implementation.StartIndex; } }
		#endregion //StartIndex

		#endregion //Public

		#region Internal

		internal Infragistics.Controls.Grids.Core.SpreadsheetScrollRegion Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Internal

		#region Private
		#endregion //Private

		#endregion //Properties

		#region Methods

		#region OnImplementation_PropertyChanged
		/// <summary>
		/// Scroll regions are the only wrappers here whose base raises PropertyChanged, so a change
		/// on the inner region becomes a change notification with the same property name on this
		/// object. Derived classes that override this must call the base to keep that forwarding.
		/// </summary>
		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{
			this.OnImplementation_PropertyChangedInternal(propertyName);
		}

		private void OnImplementation_PropertyChangedInternal(string propertyName)
		{
			this.OnPropertyChanged(propertyName);
		}
		#endregion //OnImplementation_PropertyChanged

		#endregion //Methods

		#region Framework

		#region IWidgetExternalObject Members

		/// <summary>
		/// Exposes the inner region so ToExternalObject and similar helpers can map this wrapper
		/// back to it.
		/// </summary>
		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		#endregion //IWidgetExternalObject Members

		#region INotifyPropertyChanged Related Methods And Properties

		#region _innerPropertyBeingSet

		// used to suppress handling of InnerProperty change notifications.
		private string _innerPropertyBeingSet;

		#endregion // _innerPropertyBeingSet

		#region OnPropertyChangedImpl
		/// <summary>
		/// Echoes of the property currently being set through SetInnerProperty are dropped here.
		/// All other inner changes flow to OnImplementation_PropertyChanged, which on scroll
		/// regions republishes them to listeners of this wrapper.
		/// </summary>
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == this._innerPropertyBeingSet)
			{
				return;
			}
			this.OnImplementation_PropertyChanged(e.PropertyName);
		}
		#endregion //OnPropertyChangedImpl

		#region SetInnerProperty
		/// <summary>
		/// Sets the inner value while recording which property is being set, so the echoed
		/// PropertyChanged from the inner object is ignored and the region does not raise its own
		/// change notification twice. The previous marker is saved and restored in finally, so
		/// nested calls for different properties each restore the outer marker, and an exception
		/// from the setter never leaves a property suppressed for good.
		/// </summary>
		internal static void SetInnerProperty<T>(T d, object newValue, System.Action<T, object> setter, string propertyName)
			where T : SpreadsheetScrollRegion
		{
			// set the _innerPropertyBeingSet flag to suppress handling of the associated
			// inner object's PropertyChanged event.
			string wasSetting = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;

			// invoke the specified action
			try
			{
				setter(d, newValue);
			}
			finally
			{
				// reset the _innerPropertyBeingSet flag
				d._innerPropertyBeingSet = wasSetting;
			}
		}
		#endregion //SetInnerProperty
		#endregion //INotifyPropertyChanged Related Methods And Properties 

		#endregion //Framework
	}
	#endregion //SpreadsheetScrollRegion
}
