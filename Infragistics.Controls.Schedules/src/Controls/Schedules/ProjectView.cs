using System.Linq;

namespace Infragistics.Controls.Schedules
{
	#region ProjectView Class

	/// <summary>
	/// Defines a named view of a <see cref="Project"/>.  Stores the table key, sorted columns and view settings used to render the <see cref="XamGantt"/> UI.
	/// </summary>
	///<remarks>
	///<seealso cref="Project"/>
	///<seealso cref="XamGantt"/>
	///<seealso cref="ProjectTask"/>
	///<seealso cref="ProjectResource"/>
	///<seealso cref="ProjectAssignment"/>
	///</remarks>
	public partial class ProjectView : PropertyChangeNotifierExtended
	{
		#region Member Variables

		private string _key;
		private string _tableKey;
		private ProjectColumnSortDescriptionCollection _sortedColumns;
		private ProjectViewSettings _settings;

		/// <summary>
		/// Holds either an IdToken or the raw data item; DataItem unwraps the token.
		/// </summary>
		private object /* IdToken */ _dataItem;

		/// <summary>
		/// Starts on the shared default storage, which sends values to this instance's own
		/// properties until InitializeStorage replaces it.
		/// </summary>
		internal IPropertyStorage<ProjectView, int> _storage = StorageProps.Info.Instance._defaultStorage;

		#endregion // Member Variables

		#region Constructor
	
		/// <summary>
		/// Creates a new instance of ProjectView.
		/// </summary>
		public ProjectView()
		{
		}

		#endregion // Constructor

		#region PropertyChangeNotifier Overrides

		internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			// Changes from this view or its settings are synced under the property's own name.
			// Timescale and sort changes from sub-objects are synced under the fixed storage
			// names.
			if (sender == this || sender == _settings)
				StorageProps.Info.Instance.SyncPropToStorage(this, property);
			else if (sender is TimescaleBase)
				StorageProps.Info.Instance.SyncPropToStorage(this, "Timescale");
			else if (sender == _sortedColumns)
				StorageProps.Info.Instance.SyncPropToStorage(this, "SortedColumns");

			base.OnSubObjectPropertyChanged(sender, property, extraInfo);
		}

		#endregion // PropertyChangeNotifier Overrides

		#region Public Properties

			#region DataItem

		/// <summary>
		/// Returns the data item associated with the view.
		/// </summary>
		public object DataItem
		{
			get
			{
				var token = _dataItem as ViewItemManager<ProjectView>.IdToken;

				if (null == token)
					return _dataItem;

				return token.DataItem;
			}
			internal set
			{
				_dataItem = value;
			}
		}

			#endregion // DataItem

			#region Key

		/// <summary>
		/// Returns or sets the key of the view.
		/// </summary>
		public string Key
		{
			get { return _key; }
			set { this.SetField(ref _key, value, "Key"); }
		}

			#endregion // Key

			#region SortedColumns

		/// <summary>
		/// Returns the collection of column sort descriptions of the view.
		/// </summary>
		public ProjectColumnSortDescriptionCollection SortedColumns
		{
			get
			{
				if (null == _sortedColumns)
				{
					_sortedColumns = new ProjectColumnSortDescriptionCollection();
					// The collection is created lazily and this view is added as its listener, so
					// that sort changes reach OnSubObjectPropertyChanged.
					_sortedColumns.PropChangeListeners.Add(this, false);
				}

				return _sortedColumns;
			}
			private set
			{
				if (_sortedColumns != value)
				{
					// Unhooks the old collection and hooks the new one before raising, so only the
					// current collection reports changes.
					ScheduleUtilities.ManageListenerHelper(ref _sortedColumns, value, this, false);
					this.RaisePropertyChangedEvent("SortedColumns");
				}
			}
		}

			#endregion // SortedColumns

			#region Settings

		/// <summary>
		/// Returns or sets the settings of the view.
		/// </summary>
		public ProjectViewSettings Settings
		{
			get { return _settings; }
			set
			{
				if (_settings != value)
				{
					// Moves the listener from the old settings object to the new one, so setting
					// changes are synced to storage.
					PropertyChangeListenerList.ManageListenerHelper(ref _settings, value, this, true);
					this.OnPropertyChanged("Settings");
				}
			}
		}

			#endregion // Settings

			#region TableKey

		/// <summary>
		/// Returns or sets the key of the table used by the view.
		/// </summary>
		public string TableKey
		{
			get { return _tableKey; }
			set { this.SetField(ref _tableKey, value, "TableKey"); }
		}

			#endregion // TableKey

		#endregion // Public Properties

		#region Internal Methods

		/// <summary>
		/// Switches to the given storage and copies in the values held so far through the default
		/// storage, so values set before initialization are kept.
		/// </summary>
		internal void InitializeStorage(IPropertyStorage<ProjectView, int> storage)
		{
			_storage = storage;
			StorageProps.Info.Instance.CopyValues(this, _storage, this, StorageProps.Info.Instance._defaultStorage, null, null);
		}

		#endregion // Internal Methods

		#region Public Methods

		/// <summary>
		/// Creates a <see cref="Timescale"/> from its xml representation.
		/// </summary>
		/// <param name="xml">The xml representation of the timescale.</param>
		/// <returns>The deserialized timescale.</returns>
		public static Timescale FromTimescaleXml(string xml)
		{
			return Timescale.FromXml(xml);
		}

		/// <summary>
		/// Returns the xml representation of a <see cref="Timescale"/>.
		/// </summary>
		/// <param name="timescale">The timescale to serialize.</param>
		/// <returns>The xml representation of the timescale.</returns>
		public static string ToTimescaleXml(Timescale timescale)
		{
			return Timescale.ToXml(timescale);
		}

		#endregion // Public Methods
	}

	#endregion // ProjectView Class
}
