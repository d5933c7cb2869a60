using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;
using Infragistics;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Controls.Schedules
{
	/// <summary>
	/// An implementation of <see cref="ProjectViewProviderBase"/> that is backed solely by a collection of view, table or column objects.
	/// </summary>
	/// <remarks>
	/// <p class="body">
	/// A <b>ListBackedProjectViewProvider</b> is a derived version of <see cref="ProjectViewProviderBase"/> that is used typically
	/// to populate the <see cref="Project.ViewProvider"/> that backs a <see cref="XamGantt"/>, or other user interface element that
	/// displays a <see cref="Project"/>. It can be used as a simpler and more easily
	/// tailored implementation for data bound applications where the data source has fields 
	/// mapping simply to the various properties of a
	/// <see cref="ProjectViewProviderBase.Views"/>, <see cref="ProjectViewProviderBase.Tables"/> and/or ProjectViewProviderBase.Columns.
	/// </p>
	/// </remarks>
	/// <seealso cref="ProjectViewProviderBase"/>
	/// <seealso cref="Project.ViewProvider"/>
	[DesignTimeVisible(false)]
	public class ListBackedProjectViewProvider : ProjectViewProviderBase
	{
		#region Fields

		/// <summary>
		/// The table, view and column list managers are created once in the constructor and never
		/// replaced, so the item collections returned below stay the same instances for the
		/// provider's lifetime.
		/// </summary>
		private readonly ProjectTableListManager	_tablesListManager;
		private readonly ProjectViewListManager		_viewsListManager;
		/// <summary>
		/// This field is internal rather than private, so code elsewhere in the assembly can reach
		/// the column list manager directly.
		/// </summary>
		internal readonly ProjectColumnListManager		_columnsListManager;
		private IPropertyChangeListener _listManagerListener;

		#endregion //Fields

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="ListBackedProjectViewProvider"/>
		/// </summary>
		public ListBackedProjectViewProvider( )
		{
			// A single listener is shared by all three list managers, so error notifications from
			// any of them go through OnListManagerSubObjPropChanged.
			_listManagerListener = new PropertyChangeListener<ListBackedProjectViewProvider>( this, OnListManagerSubObjPropChanged, false );
			// Each manager is stored in its field and hooked to the shared listener in one step,
			// with the same final argument every time.
			ScheduleUtilities.ManageListenerHelper<ProjectTableListManager>( ref _tablesListManager, new ProjectTableListManager( this ), _listManagerListener, false );
			ScheduleUtilities.ManageListenerHelper<ProjectViewListManager>( ref _viewsListManager, new ProjectViewListManager( this ), _listManagerListener, false );
			ScheduleUtilities.ManageListenerHelper<ProjectColumnListManager>( ref _columnsListManager, new ProjectColumnListManager( this ), _listManagerListener, false );
		}

		#endregion //Constructor

		#region Base class overrides

		#region CreateTablesCollection

		/// <summary>
		/// Returns the collection of <see cref="ProjectTable"/> instances for this provider.
		/// </summary>
		/// <returns>
		/// A <see cref="Infragistics.Collections.IKeyedList&lt;ProjectTable,string&gt;"/> of <see cref="ProjectTable"/> instances.
		/// </returns>
		/// <seealso cref="ProjectViewProviderBase.CreateTablesCollection"/> 
		protected override Infragistics.Collections.IKeyedList<ProjectTable, string> CreateTablesCollection()
		{
			// The manager's Items is cast to the keyed list type; the base class lazily calls this
			// once from Tables, so the provider exposes the manager's live items rather than a
			// copy.
			return (Infragistics.Collections.IKeyedList<ProjectTable, string>)_tablesListManager.Items;
		} 

		#endregion //CreateTablesCollection

		#region CreateViewsCollection

		/// <summary>
		/// Returns the collection of <see cref="ProjectView"/> instances for this provider.
		/// </summary>
		/// <returns>
		/// A <see cref="Infragistics.Collections.IKeyedList&lt;ProjectView,string&gt;"/> of <see cref="ProjectView"/> instances.
		/// </returns>
		/// <seealso cref="ProjectViewProviderBase.CreateViewsCollection"/> 
		protected override Infragistics.Collections.IKeyedList<ProjectView, string> CreateViewsCollection()
		{
			// As with tables, Views hands out the view list manager's own items, so changes to
			// ViewItemsSource show up through the same collection.
			return (Infragistics.Collections.IKeyedList<ProjectView, string>)_viewsListManager.Items;
		} 

		#endregion //CreateViewsCollection

		#region GetColumn

		/// <summary>
		/// Returns the <see cref="ProjectColumn"/> instance for a given field.
		/// </summary>
		/// <param name="key">The name of the field.</param>
		/// <returns>The <see cref="ProjectColumn"/> instance for a given column key.</returns>
		/// <seealso cref="ProjectViewProviderBase.GetColumn"/> 
		protected internal override ProjectColumn GetColumn(string key)
		{
			ProjectColumn column;
			// TryGetItem leaves column null when no column has this key, and the null return lets
			// CreateColumn fall back to a new column with only the key set.
			_columnsListManager.Items.TryGetItem( key, out column );
			return column;
		} 

		#endregion //GetColumn

		#region GetErrors

		/// <summary>
		/// Gets a collection of <see cref="DataErrorInfo"/> instances that represent any fatal errors with this instance belonging to the children objects.
		/// </summary>
		/// <param name="errors">A collection of <see cref="DataErrorInfo"/> objects. Any fatal errors located with this instance are added to this collection.</param>
		/// <seealso cref="ProjectViewProviderBase.GetErrors(List&lt;DataErrorInfo&gt;)"/>
		protected override void GetErrors(List<DataErrorInfo> errors)
		{
			// The base call comes first so its errors are listed ahead of those from the list
			// managers.
			base.GetErrors(errors);

			// The errors from views, tables and columns are appended in that order to the same
			// list, which InvalidateErrors then merges into one error.
			ProjectUtilities.GetListManagerErrors<ProjectView, ProjectViewProperty>(_viewsListManager, errors);
			ProjectUtilities.GetListManagerErrors<ProjectTable, ProjectTableProperty>(_tablesListManager, errors);
			ProjectUtilities.GetListManagerErrors<ProjectColumn, ProjectColumnProperty>(_columnsListManager, errors);
		} 

		#endregion // GetErrors

		#region OnSubObjectPropertyChanged
		internal override void OnSubObjectPropertyChanged(object sender, string prop, object extraInfo)
		{
			base.OnSubObjectPropertyChanged(sender, prop, extraInfo);

			// Only this provider's own IsInitializing change is handled here; the same callback
			// also receives changes from sub-objects such as the tables and views collections.
			if (this == sender && prop == "IsInitializing")
			{
				if ( !IsInitializing )
				{
					// Column items are checked only once initialization has ended, so mappings and
					// sources set one after another during BeginInit/EndInit are seen together.
					_columnsListManager.EnsureItemsCollectionVerified();
				}
			}
		}
		#endregion //OnSubObjectPropertyChanged

		#endregion // Base class overrides

		#region ColumnItemsSource

		/// <summary>
		/// Identifies the <see cref="ColumnItemsSource"/> dependency property
		/// </summary>
		/// <seealso cref="ColumnItemsSource"/>
		/// <seealso cref="ColumnPropertyMappings"/>
		public static readonly DependencyProperty ColumnItemsSourceProperty = DependencyPropertyUtilities.Register("ColumnItemsSource",
			typeof(IEnumerable), typeof(ListBackedProjectViewProvider),
			DependencyPropertyUtilities.CreateMetadata(
				null,
				new PropertyChangedCallback(ListBackedProjectViewProvider.OnColumnItemsSourceChanged)));

		/// <summary>
		/// The callback passes the new source straight to the column list manager; a null value is
		/// handed over as it is.
		/// </summary>
		private static void OnColumnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ProjectColumnListManager)((ListBackedProjectViewProvider)d)._columnsListManager).List = (IEnumerable)e.NewValue;
		}

		/// <summary>
		/// Returns or sets an <see cref="IEnumerable"/> of items, each item containing information about
		/// a 'column' or a 'field', used to populate the <see cref="ProjectViewProviderBase.Columns"/> collection.
		/// </summary>
		/// <seealso cref="ColumnItemsSourceProperty"/>		
		/// <seealso cref="ColumnPropertyMappings"/>		
		public IEnumerable ColumnItemsSource
		{
			get
			{
				return (IEnumerable)this.GetValue(ColumnItemsSourceProperty);
			}
			set
			{
				this.SetValue(ColumnItemsSourceProperty, value);
			}
		}

		#endregion //ColumnItemsSource

		#region ColumnPropertyMappings

		/// <summary>
		/// Identifies the <see cref="ColumnPropertyMappings"/> dependency property
		/// </summary>
		/// <seealso cref="ColumnPropertyMappings"/>
		/// <seealso cref="ColumnItemsSource"/>
		public static readonly DependencyProperty ColumnPropertyMappingsProperty = DependencyPropertyUtilities.Register("ColumnPropertyMappings",
			typeof(ProjectColumnPropertyMappingCollection), typeof(ListBackedProjectViewProvider),
			DependencyPropertyUtilities.CreateMetadata(
				null,
				new PropertyChangedCallback(ListBackedProjectViewProvider.OnColumnPropertyMappingsChanged)));

		/// <summary>
		/// The new mapping collection goes to the column list manager through its
		/// IPropertyMappingCollection interface.
		/// </summary>
		private static void OnColumnPropertyMappingsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ProjectColumnListManager)((ListBackedProjectViewProvider)d)._columnsListManager).Mappings = (IPropertyMappingCollection<ProjectColumnProperty>)e.NewValue;
		}

		/// <summary>
		/// Returns or sets a <see cref="ProjectColumnPropertyMappingCollection"/> instance which maps the 'fields' of objects in the
		/// <see cref="ColumnItemsSource"/> to the various properties of a <see cref="ProjectColumn"/> in the <see cref="ProjectViewProviderBase.Columns"/> collection.
		/// </summary>
		/// <seealso cref="ColumnPropertyMappingsProperty"/>		
		/// <seealso cref="ColumnItemsSource"/>
		/// <seealso cref="ProjectColumnPropertyMappingCollection"/>
		public ProjectColumnPropertyMappingCollection ColumnPropertyMappings
		{
			get
			{
				return (ProjectColumnPropertyMappingCollection)this.GetValue(ColumnPropertyMappingsProperty);
			}
			set
			{
				this.SetValue(ColumnPropertyMappingsProperty, value);
			}
		}

		#endregion //ColumnPropertyMappings

		#region TableItemsSource

		/// <summary>
		/// Identifies the <see cref="TableItemsSource"/> dependency property
		/// </summary>
		/// <seealso cref="TableItemsSource"/>
		/// <seealso cref="TablePropertyMappings"/>
		public static readonly DependencyProperty TableItemsSourceProperty = DependencyPropertyUtilities.Register("TableItemsSource",
			typeof(IEnumerable), typeof(ListBackedProjectViewProvider),
			DependencyPropertyUtilities.CreateMetadata(
				null,
				new PropertyChangedCallback(ListBackedProjectViewProvider.OnTableItemsSourceChanged)));

		/// <summary>
		/// The new table source goes straight to the table list manager, which fills the same
		/// Tables collection.
		/// </summary>
		private static void OnTableItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ProjectTableListManager)((ListBackedProjectViewProvider)d)._tablesListManager).List = (IEnumerable)e.NewValue;
		}

		/// <summary>
		/// Returns or sets an <see cref="IEnumerable"/> of items, each item containing information about
		/// a 'view' or a 'table', used to populate the <see cref="ProjectViewProviderBase.Tables"/> collection.
		/// </summary>
		/// <seealso cref="TableItemsSourceProperty"/>		
		/// <seealso cref="TablePropertyMappings"/>		
		public IEnumerable TableItemsSource
		{
			get
			{
				return (IEnumerable)this.GetValue(TableItemsSourceProperty);
			}
			set
			{
				this.SetValue(TableItemsSourceProperty, value);
			}
		}

		#endregion //TableItemsSource

		#region TablePropertyMappings

		/// <summary>
		/// Identifies the <see cref="TablePropertyMappings"/> dependency property
		/// </summary>
		/// <seealso cref="TablePropertyMappings"/>
		/// <seealso cref="TableItemsSource"/>
		public static readonly DependencyProperty TablePropertyMappingsProperty = DependencyPropertyUtilities.Register("TablePropertyMappings",
			typeof(ProjectTablePropertyMappingCollection), typeof(ListBackedProjectViewProvider),
			DependencyPropertyUtilities.CreateMetadata(
				null,
				new PropertyChangedCallback(ListBackedProjectViewProvider.OnTablePropertyMappingsChanged)));

		/// <summary>
		/// The new table mappings go straight to the table list manager.
		/// </summary>
		private static void OnTablePropertyMappingsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ProjectTableListManager)((ListBackedProjectViewProvider)d)._tablesListManager).Mappings = (IPropertyMappingCollection<ProjectTableProperty>)e.NewValue;
		}
		/// <summary>
		/// Returns or sets a <see cref="ProjectTablePropertyMappingCollection"/> instance which maps the 'fields' of objects in the
		/// <see cref="TableItemsSource"/> to the various properties of a <see cref="ProjectTable"/> in the <see cref="ProjectViewProviderBase.Tables"/> collection.
		/// </summary>
		/// <seealso cref="TablePropertyMappingsProperty"/>		
		/// <seealso cref="TableItemsSource"/>
		/// <seealso cref="ProjectTablePropertyMappingCollection"/>
		public ProjectTablePropertyMappingCollection TablePropertyMappings
		{
			get
			{
				return (ProjectTablePropertyMappingCollection)this.GetValue(TablePropertyMappingsProperty);
			}
			set
			{
				this.SetValue(TablePropertyMappingsProperty, value);
			}
		}
		#endregion //TablePropertyMappings

		#region ViewItemsSource

		/// <summary>
		/// Identifies the <see cref="ViewItemsSource"/> dependency property
		/// </summary>
		/// <seealso cref="ViewItemsSource"/>
		/// <seealso cref="ViewPropertyMappings"/>
		public static readonly DependencyProperty ViewItemsSourceProperty = DependencyPropertyUtilities.Register("ViewItemsSource",
			typeof(IEnumerable), typeof(ListBackedProjectViewProvider),
			DependencyPropertyUtilities.CreateMetadata(
				null,
				new PropertyChangedCallback(ListBackedProjectViewProvider.OnViewItemsSourceChanged)));

		/// <summary>
		/// The new view source goes straight to the view list manager, which fills the same Views
		/// collection.
		/// </summary>
		private static void OnViewItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ProjectViewListManager)((ListBackedProjectViewProvider)d)._viewsListManager).List = (IEnumerable)e.NewValue;
		}


		/// <summary>
		/// Returns or sets an <see cref="IEnumerable"/> of items, each item containing information about
		/// a 'schedule' or a 'project', used to populate the <see cref="ProjectViewProviderBase.Views"/> collection.
		/// </summary>
		/// <seealso cref="ViewItemsSourceProperty"/>		
		/// <seealso cref="ViewPropertyMappings"/>		
		public IEnumerable ViewItemsSource
		{
			get
			{
				return (IEnumerable)this.GetValue(ViewItemsSourceProperty);
			}
			set
			{
				this.SetValue(ViewItemsSourceProperty, value);
			}
		}

		#endregion //ViewItemsSource

		#region ViewPropertyMappings

		/// <summary>
		/// Identifies the <see cref="ViewPropertyMappings"/> dependency property
		/// </summary>
		/// <seealso cref="ViewPropertyMappings"/>
		/// <seealso cref="ViewItemsSource"/>
		public static readonly DependencyProperty ViewPropertyMappingsProperty = DependencyPropertyUtilities.Register("ViewPropertyMappings",
			typeof(ProjectViewPropertyMappingCollection), typeof(ListBackedProjectViewProvider),
			DependencyPropertyUtilities.CreateMetadata(
				null,
				new PropertyChangedCallback(ListBackedProjectViewProvider.OnViewPropertyMappingsChanged)));

		/// <summary>
		/// The new view mappings go straight to the view list manager.
		/// </summary>
		private static void OnViewPropertyMappingsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ProjectViewListManager)((ListBackedProjectViewProvider)d)._viewsListManager).Mappings = (IPropertyMappingCollection<ProjectViewProperty>)e.NewValue;
		}


		/// <summary>
		/// Returns or sets a <see cref="ProjectViewPropertyMappingCollection"/> instance which maps the 'fields' of objects in the
		/// <see cref="ViewItemsSource"/> to the various properties of a <see cref="ProjectView"/> in the <see cref="ProjectViewProviderBase.Views"/> collection.
		/// </summary>
		/// <seealso cref="ViewPropertyMappingsProperty"/>		
		/// <seealso cref="ViewItemsSource"/>
		/// <seealso cref="ProjectViewPropertyMappingCollection"/>
		public ProjectViewPropertyMappingCollection ViewPropertyMappings
		{
			get
			{
				return (ProjectViewPropertyMappingCollection)this.GetValue(ViewPropertyMappingsProperty);
			}
			set
			{
				this.SetValue(ViewPropertyMappingsProperty, value);
			}

		}

		#endregion //ViewPropertyMappings

		
		#region Event Handlers

		/// <summary>
		/// Notifications from sources other than a list manager are ignored here.
		/// </summary>
		private static void OnListManagerSubObjPropChanged( ListBackedProjectViewProvider provider, object sender, string property, object extraInfo )
		{
			if ( sender is IListManager )
			{
				switch ( property )
				{
					// A list manager asks for errors to be checked again, so the provider rebuilds
					// its blocking error from all three managers.
					case "InvalidateErrors":
						provider.InvalidateErrors();
						break;
					// A single data binding error is only written to the debugger log; it does not
					// change BlockingError.
					case "Error":
						DataErrorInfo info = extraInfo as DataErrorInfo;
						if ( info != null )
							ScheduleUtilities.LogDebuggerError( "Data Binding", info );
						break;
				}
			}
		}

		#endregion //Event Handlers
	}
}
