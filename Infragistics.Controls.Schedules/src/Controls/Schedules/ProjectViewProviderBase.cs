using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;
using Infragistics;
using Infragistics.Collections;

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// An element that acts as a proxy for information about the tasks, resources and other data that is displayed by a user interface component.
    /// </summary>
    /// <remarks>
    /// <p class="body">
    /// The <see cref="Infragistics.Controls.Schedules.XamGantt"/> user interface element uses a <b>ProjectViewProviderBase</b>
    /// instance to populate the collection of <see cref="ProjectView"/>, <see cref="ProjectTable"/> and <see cref="ProjectColumn"/> objects that it needs to
    /// render itself as requested. The provider acts as a proxy because it allows developers to
    /// specify the location of the underlying data from where the information
    /// for a given <see cref="ProjectView"/>, <see cref="ProjectTable"/> or <see cref="ProjectColumn"/> can be obtained.
    /// </p>
    /// <p class="body">
    /// Each <see cref="Infragistics.Controls.Schedules.Project"/> instance in a <see cref="Infragistics.Controls.Schedules.GanttView"/> element has a dependency
    /// property named <see cref="Infragistics.Controls.Schedules.Project.ViewProvider"/> that can be used to specify or retrieve an instance of a
    /// class derived from <b>ProjectViewProviderBase</b>. 
    /// </p>
    /// <p class="body">
    /// The <see cref="ProjectViewProviderBase"/> class is an abstract class and cannot be directly instantiated.
    /// Instead, a derived class is typically used. <see cref="Controls.Schedules.ListBackedProjectViewProvider"/>
    /// is an example of a predefined derived class that uses collections of projects, views and columns objects, each with
    /// its own list of dependency properties, to generate each of the objects represented by the provider.
    /// </p>
    /// </remarks>
    /// <seealso cref="Project.ViewProvider"/> 
    /// <seealso cref="XamGantt"/> 
    /// <seealso cref="ProjectView"/> 
    /// <seealso cref="ProjectTable"/> 
    /// <seealso cref="ProjectColumn"/> 
    public abstract class ProjectViewProviderBase : FrameworkElement, ISupportPropertyChangeNotifications, ITypedSupportPropertyChangeNotifications<object, string>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="ProjectViewProviderBase"/>
        /// </summary>
        protected ProjectViewProviderBase()
        {
            // The provider listens to itself through its own listener list, so its IsInitializing
            // and BlockingError changes also reach OnSubObjectPropertyChanged in derived classes.
            _listener = new PropertyChangeListener<ProjectViewProviderBase>( this, OnSubObjectPropertyChangedHandler, true );
            _listeners = new PropertyChangeListenerList();
            _listeners.Add( _listener, false );

            // Initialization is marked as finished asynchronously for the case
            // where BeginInit/EndInit are never called.
            //
            Dispatcher dispatcher = this.Dispatcher;

            // Without a dispatcher nothing would clear the flag later, so the provider is never
            // marked as initializing in that case.
            if(null != dispatcher)
            {
                _isInitializing = true;

                // The queued call ends initialization on a later dispatcher pass, for the case
                // where BeginInit/EndInit are never called.
                _dispatcherOperation_isInitializing = dispatcher.BeginInvoke( (Action)( () =>
                {
                    // BeginInit clears this field, so the queued call does nothing once explicit
                    // initialization has taken over.
                    if ( null != _dispatcherOperation_isInitializing )
                    {
                        _dispatcherOperation_isInitializing = null;
                        this.IsInitializing = false;
                    }
                } ) );
            }

        }

        #endregion //Constructor

        #region Base Class Overrides

        #region BeginInit

        /// <summary>
        /// Raised when the initialization process for the object represented by the <see cref="FrameworkElement"/> has started.
        /// </summary>
        /// <seealso cref="FrameworkElement.BeginInit"/> 
        public override void BeginInit( )
        {
            base.BeginInit();

            // The queued end of initialization is dropped, so the flag is cleared only by EndInit
            // and not early by the dispatcher.
            _dispatcherOperation_isInitializing = null;
            this.IsInitializing = true;
        }

        #endregion //BeginInit

        #region CreateColumn

        /// <summary>
        /// Creates a <see cref="ProjectColumn"/> for the given string key.
        /// </summary>
        /// <returns>
        /// A ProjectColumn.
        /// </returns>
        /// <seealso cref="ProjectColumn"/>
        /// <seealso cref="GetColumn"/>
        protected internal ProjectColumn CreateColumn( string key )
        {
            // A column known to the provider is preferred; otherwise a bare column with only its
            // key is created, so this never returns null.
            ProjectColumn column = this.GetColumn( key );
            return (null != column)
                ? column
                : new ProjectColumn() { Key = key };
        }

        #endregion //CreateColumn

        #region EndInit

        /// <summary>
        /// Raised when the initialization process for the object represented by the <see cref="FrameworkElement"/> is complete
        /// </summary>
        /// <seealso cref="FrameworkElement.EndInit"/>
        public override void EndInit( )
        {
            base.EndInit();

            // Setting the flag notifies listeners; in the list-backed provider this is what starts
            // the column verification.
            this.IsInitializing = false;
        }

        #endregion //EndInit

        #endregion //Base Class Overrides

        #region Private data members

        private PropertyChangeListenerList _listeners;

        private IKeyedList<ProjectTable, string>	_tables; // lazy initialized in Tables prop
        private IKeyedList<ProjectView, string>		_views; // lazy initialized in Views prop

        PropertyChangeListener<ProjectViewProviderBase> _listener;
        bool	_isInitializing;
        DispatcherOperation	_dispatcherOperation_isInitializing;

        #endregion //Private data members	

        #region Properties

        #region Public Properties

        #region Tables

        /// <summary>
        /// An <see cref="IKeyedList&lt;ProjectTable, String&gt;"/> of <see cref="ProjectTable"/> instances where each item corresponds to a <see cref="GanttTable"/> in the <see cref="GanttTableCollection"/> provided by a <see cref="GanttView"/>.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The <b>ProjectTable</b>s in this collection are used by a <see cref="GanttView"/> to generate the <see cref="GanttTable"/> instances in the <see cref="GanttTableCollection"/>.
        /// </p>
        /// </remarks>
        /// <seealso cref="ProjectTable"/> 
        /// <seealso cref="GanttTable"/> 
        /// <seealso cref="ProjectView"/>
        /// <seealso cref="ProjectViewProviderBase.Views"/>
        [Browsable(false)]
        public IKeyedList<ProjectTable, string> Tables
        {
            get
            {
                if ( _tables == null )
                {
                    // The collection is created only on first access, so a derived override runs
                    // after its own constructor has set up its fields.
                    this._tables = CreateTablesCollection();
                    // The listener list is attached to the collection so that changes in its items
                    // reach OnSubObjectPropertyChanged.
                    ScheduleUtilities.AddListenerHelper( this._tables, _listeners, false );
                }
                return _tables;
            }
        }

        #endregion //Tables

        #region Views

        /// <summary>
        /// An <see cref="IKeyedList&lt;ProjectView,String&gt;"/> of <see cref="ProjectView"/> instances where each item corresponds to a <see cref="GanttView"/> in the <see cref="GanttViewCollection"/> provided by a <see cref="XamGantt"/>.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The <b>ProjectView</b>s in this collection are used by a <see cref="XamGantt"/> to generate the <see cref="GanttView"/> instances in the <see cref="GanttViewCollection"/>.
        /// </p>
        /// </remarks>
        /// <seealso cref="ProjectView"/>
        /// <seealso cref="GanttView"/> 
        /// <seealso cref="XamGantt"/> 
        /// <seealso cref="ProjectTable"/> 
        /// <seealso cref="ProjectViewProviderBase.Tables"/>
        [Browsable(false)]
        public IKeyedList<ProjectView, string> Views
        {
            get
            {
                if ( _views == null )
                {
                    // The view collection is also created on first access, with the same listener
                    // hookup as Tables.
                    this._views = CreateViewsCollection();
                    ScheduleUtilities.AddListenerHelper( this._views, _listeners, false );
                }
                return _views;
            }
        }

        #endregion //Views

        #endregion //Public Properties

        #region Internal Properties

        #region BlockingError

		private static readonly DependencyPropertyKey BlockingErrorPropertyKey = DependencyPropertyUtilities.RegisterReadOnly( "BlockingError",
			typeof( DataErrorInfo ), typeof( ProjectViewProviderBase ),
			(object)null,
			new PropertyChangedCallback( OnBlockingErrorChanged )  );


        internal static readonly DependencyProperty BlockingErrorProperty = BlockingErrorPropertyKey.DependencyProperty;

        private static void OnBlockingErrorChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            ProjectViewProviderBase target = (ProjectViewProviderBase)d;
            // The value is cached so the getter can read a field instead of the dependency
            // property store.
            target._cachedBlockingError = (DataErrorInfo)e.NewValue;

			// Listeners are told about the new blocking error as a property change on this
			// provider.
			ScheduleUtilities.NotifyListenersHelper( d, e, target._listeners, false, false );
        }

        internal DataErrorInfo BlockingError
		{
            get { return _cachedBlockingError; }
			private set { this.SetValue( BlockingErrorPropertyKey, value ); }
		}

		private DataErrorInfo _cachedBlockingError; 

        #endregion //BlockingError

        #region IsInitializing

        internal bool IsInitializing
        {
            get { return _isInitializing; }
            private set 
            {
                // Listeners are notified only when the value actually changes, so a repeated
                // EndInit raises nothing.
                if ( value != _isInitializing )
                {
                    this._isInitializing = value;
                    _listeners.OnPropertyValueChanged( this, "IsInitializing", null );
                }
            }
        }

        #endregion //IsInitializing
     
		#endregion //Internal Properties	
    
        #endregion //Properties
 
        #region Methods

        #region Public Methods

        #region Internal Methods

        #region CreateTablesCollection

        /// <summary>
        /// Creates a <see cref="IKeyedList&lt;ProjectTable,String&gt;"/> for the <see cref="ProjectViewProviderBase.Tables"/> property.
        /// </summary>
        /// <returns>
        /// The collection of <see cref="ProjectTable"/> objects or null (Nothing in VB).
        /// </returns>
        /// <remarks>
        /// <p class="body">
        /// A <b>ProjectViewProviderBase</b> uses this virtual method to create the <see cref="ProjectTable"/> instances
        /// used to generate the <see cref="XamGantt.Views"/> collection. All of the properties of the collection type must be fully
        /// implemented so that items can be retrieved from, and provide notification of errors back to, the component.
        /// The collection type must also raise [List]ChangedEventArgs to the owner of the collection (a
        /// <see cref="Project"/> instance).
        /// </p>
        /// <p class="body">
        /// In the default implementation this method returns a <see cref="KeyedObservableCollection&lt;ProjectTable,String&gt;"/> instance.
        /// However, a derived type may override this method to return its own type of collection that has its own unique
        /// list of dependency properties or other features that are specific to the derived provider. For example, 
        /// <see cref="Controls.Schedules.ListBackedProjectViewProvider"/> returns the
        /// collection of items maintained by its table list.
        /// </p>
        /// </remarks>
        protected virtual IKeyedList<ProjectTable, string> CreateTablesCollection()
        {
            // Items are keyed by their Key property using the project's key comparer.
            return new KeyedObservableCollection<ProjectTable, string>("Key", null, null, Project.KeyCollectionComparer);
        }

        #endregion // CreateTablesCollection

        #region CreateViewsCollection

        /// <summary>
        /// Creates a <see cref="IKeyedList&lt;ProjectView,String&gt;"/> for the <see cref="ProjectViewProviderBase.Views"/> property.
        /// </summary>
        /// <returns>
        /// The collection of <see cref="ProjectView"/> objects or null (Nothing in VB).
        /// </returns>
        /// <remarks>
        /// <p class="body">
        /// A <b>ProjectViewProviderBase</b> uses this virtual method to create the <see cref="ProjectView"/> instances
        /// used to generate the <see cref="XamGantt.Views"/> collection. All of the properties of the collection type must be fully
        /// implemented so that items can be retrieved from, and provide notification of errors back to, the component.
        /// The collection type must also raise [List]ChangedEventArgs to the owner of the collection (a
        /// <see cref="Project"/> instance).
        /// </p>
        /// <p class="body">
        /// In the default implementation this method returns a <see cref="KeyedObservableCollection&lt;ProjectView,String&gt;"/> instance.
        /// However, a derived type may override this method to return its own type of collection that has its own unique
        /// list of dependency properties or other features that are specific to the derived provider. For example, 
        /// <see cref="Controls.Schedules.ListBackedProjectViewProvider"/> returns the
        /// collection of items maintained by its view list.
        /// </p>
        /// </remarks>
		protected virtual IKeyedList<ProjectView, string> CreateViewsCollection()
        {
			return new KeyedObservableCollection<ProjectView, string>("Key", null, null, Project.KeyCollectionComparer);
        }

        #endregion //CreateViewsCollection

        #region GetColumn

        /// <summary>
        /// Returns a <see cref="ProjectColumn"/> for the given string key.
        /// </summary>
        /// <returns>
        /// A ProjectColumn.
        /// </returns>
        /// <remarks>
        /// <p class="body">
        /// A <b>ProjectViewProviderBase</b> uses this virtual method to provide information about the columns in the
        /// <see cref="ProjectTable.Columns"/>. Column information returned from this method can be used to provide default values for the
        /// description of columns being used in the <see cref="GanttTable.Columns"/>.
        /// </p>
        /// <p class="body">
        /// A derived type can override this method to determine the column information.
        /// </p>
        /// </remarks>
        /// <seealso cref="ProjectColumn"/>
        /// <seealso cref="CreateColumn"/>
        protected internal virtual ProjectColumn GetColumn( string key )
        {
            return null;
        }

        #endregion //GetColumn

        #region GetErrors

        /// <summary>
        /// Determines if there are any fatal errors that would prevent the attached <see cref="Infragistics.Controls.Schedules.XamGantt"/> instance from rendering itself.
        /// </summary>
        /// <param name="errors">Return a list of <see cref="DataErrorInfo"/> objects corresponding to the fatal errors with this instance.</param>
        protected virtual void GetErrors( List<DataErrorInfo> errors )
        {
            //no op
        }

        #endregion //GetErrors

        #region InvalidateErrors

        /// <summary>
        /// Used by derived class to notify the base class that the errors collection should be recheck for errors.
        /// </summary>
        protected internal void InvalidateErrors()
        {
            List<DataErrorInfo> errors = new List<DataErrorInfo>();
            GetErrors( errors );

            // With no errors the local value is cleared, so BlockingError goes back to its default
            // of null.
            if ( errors.Count == 0 )
            {
                this.ClearValue( BlockingErrorPropertyKey );
            }
            else
            {
                // All the errors are merged into one, and only the blocking part of it is
                // published.
                DataErrorInfo error = DataErrorInfo.CreateFromList( errors );

                DataErrorInfo blockingError = ScheduleUtilities.FindBlockingErrors( error );

				this.BlockingError = blockingError;
            }
        }

        #endregion //InvalidateErrors
 
        #region OnSubObjectPropertyChangedHandler

        private static void OnSubObjectPropertyChangedHandler( ProjectViewProviderBase owner, object sender, string prop, object extraInfo )
        {
            // This static handler passes the call to the owner's virtual method, so derived
            // classes can handle sub-object changes.
            owner.OnSubObjectPropertyChanged( sender, prop, extraInfo );
        }

        #endregion //OnSubObjectPropertyChangedHandler

        #region OnSubObjectPropertyChanged
        internal virtual void OnSubObjectPropertyChanged( object sender, string prop, object extraInfo )
        {
        } 
        #endregion //OnSubObjectPropertyChanged

        #endregion //Internal Methods

		#region ITypedSupportPropertyChangeNotifications<object,string> Members

		/// <summary>
		/// Outside listeners share the same list as the provider's own listener, so they get the
		/// same notifications.
		/// </summary>
		void ITypedSupportPropertyChangeNotifications<object, string>.AddListener(ITypedPropertyChangeListener<object, string> listener, bool useWeakReference)
		{
			this._listeners.Add(listener, useWeakReference);
		}

		void ITypedSupportPropertyChangeNotifications<object, string>.RemoveListener(ITypedPropertyChangeListener<object, string> listener)
		{
			this._listeners.Remove(listener);
		}

		#endregion

		#endregion //Public Methods

		#endregion //Methods
    }
}
