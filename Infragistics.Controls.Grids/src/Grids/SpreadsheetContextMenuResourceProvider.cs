/*
 * Supplies XamContextMenu instances for the areas of a spreadsheet. SpreadsheetContextMenuProvider
 * loads an embedded XAML resource set as its default resources on the first lookup, and it accepts
 * only context menus or null as values. SpreadsheetContextMenuProviderWrapper sits in front of
 * such an inner provider. For menu types that also exist in SpreadsheetContextMenuArea it asks the
 * inner provider first; otherwise it builds a fresh menu whose items come from
 * SpreadsheetXamContextMenuBuilder. Menus built this way carry a shared tag, so InitializeMenu
 * refreshes only those. InitializeFilterMenu first records the target cell on the menu and then
 * refreshes the autofilter items.
 */
using System;
using System.Linq;
using Infragistics;
using System.Windows;
using System.Reflection;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Controls;
using Infragistics.Collections;
using Infragistics.Windows.Controls;
using Infragistics.Controls.Grids.Primitives;
using System.Windows.Media;
using Infragistics.Windows.Themes;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids
{
	#region SpreadsheetContextMenuProvider

	/// <summary>
	/// A type of <see cref="ResourceProvider{T}"/> used to provide core <see cref="XamContextMenu"/> implementations for a <see cref="XamSpreadsheet"/>.
	/// </summary>
	public class SpreadsheetContextMenuProvider : ResourceProviderWithOverrides<SpreadsheetContextMenuArea>
	{
		#region Member Variables

		/// <summary>
		/// Cached dictionary that stays null until VerifyResources loads it. After that it is
		/// reused for every lookup.
		/// </summary>
		private ResourceDictionary _resources;

		#endregion // Member Variables

		#region Constants

		private const string ResourceSetUri = "Themes/ResourceSets/SpreadsheetContextMenuResourceSet.xaml";

		#endregion // Constants

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="SpreadsheetContextMenuProvider"/>
		/// </summary>
		public SpreadsheetContextMenuProvider()
		{
		}
		#endregion // Constructor

		#region Overrides

		/// <summary>
		/// Returns the resource specified by the key.
		/// </summary>
		/// <param name="id">Specifies which resource is being requested.</param>
		/// <returns>The requested resource</returns>
		protected override object GetResource(SpreadsheetContextMenuArea id)
		{
			// Loading must come before the base lookup, so that DefaultResources is already
			// populated on the very first request.
			this.VerifyResources();
			return base.GetResource(id);
		}

		/// <summary>
		/// Verifies if a resource with an id is valid for this provider
		/// </summary>
		/// <param name="id">Id of the resource to validate</param>
		/// <param name="resource">The resource to validate</param>
		/// <returns>True if the resource is valid</returns>
		protected override bool IsResourceValid(SpreadsheetContextMenuArea id, object resource)
		{
			// Null is accepted so that an area can have no menu; any other value must be a
			// XamContextMenu.
			return resource == null || resource is XamContextMenu;
		}

		#endregion // Overrides

		#region Methods

		private static ResourceDictionary LoadResourceSet(string resourceSetName)
		{
			// Builds an embedded-resource URI for ResourceSetUri within this assembly and loads it
			// into a new dictionary.
			Uri uri = CoreUtilities.BuildEmbeddedResourceUri(typeof(SpreadsheetContextMenuProvider).Assembly, ResourceSetUri);
			return new ResourceDictionary { Source = uri };
		}

		private void VerifyResources()
		{
			// Only the first call loads the set; later calls find the cached dictionary and do
			// nothing.
			if (null == _resources)
			{
				_resources = LoadResourceSet("ContextMenu");
				this.DefaultResources = _resources;
			}
		}

		#endregion // Methods
	}

	#endregion //SpreadsheetContextMenuProvider

	#region SpreadsheetContextMenuProviderWrapper

	internal class SpreadsheetContextMenuProviderWrapper : ResourceProviderWithOverrides<SpreadsheetMenuType>
	{
		#region Fields

		/// <summary>
		/// Shared marker placed on every menu this wrapper builds. InitializeMenu compares it by
		/// reference to tell built menus apart from menus returned by the inner provider.
		/// </summary>
		private static readonly object DynamicContextMenuTag = new object();

		private readonly XamSpreadsheet _spreadsheet;
		private readonly SpreadsheetXamContextMenuBuilder _menuBuilder;

		private SpreadsheetContextMenuProvider _innerProvider;
		/// <summary>
		/// Weak subscription to the inner provider's PropertyChanged event. It is replaced whenever
		/// InnerProvider changes.
		/// </summary>
		private WeakPropertyChangedHandler<SpreadsheetContextMenuProviderWrapper> _innerProviderPropHandler;		

		#endregion //Fields

		#region Constructor

		internal SpreadsheetContextMenuProviderWrapper(XamSpreadsheet spreadsheet)
		{
			_spreadsheet = spreadsheet;

			_menuBuilder = new SpreadsheetXamContextMenuBuilder(spreadsheet);
		}

		#endregion //Constructor

		#region Properties

		internal SpreadsheetContextMenuProvider InnerProvider
		{
			get { return _innerProvider; }
			set
			{
				if (value != _innerProvider)
				{
					// The old subscription is detached first, so the previous provider no longer
					// raises notifications through this wrapper.
					if (_innerProviderPropHandler != null)
					{
						_innerProviderPropHandler.Detach();
						_innerProviderPropHandler = null;
					}

					_innerProvider = value;

					if (value != null)
					{
						_innerProviderPropHandler = new WeakPropertyChangedHandler<SpreadsheetContextMenuProviderWrapper>(this, value, (w, sender, e) =>
						{
							// A null or empty property name means that all properties changed, so
							// it is forwarded as a full refresh.
							if (string.IsNullOrEmpty(e.PropertyName))
							{
								this.OnPropertyChanged(string.Empty);
							}
							else
							{
								if (e.PropertyName == "RsourceVersion")
									this.BumpResourceVersion();
							}
						});

						value.PropertyChanged += _innerProviderPropHandler.OnEvent;
					}

					// Runs on every real change, including a change to null, to signal that the
					// resources served may now differ.
					this.BumpResourceVersion();
				}
			}
		}

		#endregion //Properties

		#region Base class overrides

			#region GetResource

		protected override object GetResource(SpreadsheetMenuType id)
		{
			object resource = null;

			// This provider will handle all SpreadsheetMenuType values
			// however it will call the ivar provider for only
			// those enum values that are defined by the 
			// SpreadsheetContextMenuArea enum since they
			// match.
			if (Enum.IsDefined(typeof(SpreadsheetContextMenuArea), (int)id))
			{
				// A null result here, or a type outside that enum, falls through to building a
				// default menu.
				resource = _innerProvider[(SpreadsheetContextMenuArea)id];
			}

			if (resource != null)
				return resource;

			// Each request that reaches this point gets its own new menu instance.
			XamContextMenu menu = new XamContextMenu();			
			menu.Tag = DynamicContextMenuTag;

			Control[] items;

			switch (id)
			{
				case SpreadsheetMenuType.Column:
				case SpreadsheetMenuType.Row:
				case SpreadsheetMenuType.Cell:
				case SpreadsheetMenuType.Tab:
				case SpreadsheetMenuType.InPlaceEditor:
				case SpreadsheetMenuType.FormulaBarEditor:
				case SpreadsheetMenuType.SelectAllButton:
				case SpreadsheetMenuType.TableCell:
					// These types are cast numerically to a context menu area, and the builder
					// creates the command items for that area.
					items = _menuBuilder.CreateMenuItems((Core.SpreadsheetContextMenuArea)id);
					break;
				case SpreadsheetMenuType.AutoFilter:
					items = _menuBuilder.CreateFilterMenuItems();
					break;
				default:
					// Unlisted menu types produce an empty menu rather than null.
					items = new Control[0];
					break;
			}

			foreach (var item in items)
				menu.Items.Add(item);			

			// Editor menus follow the spreadsheet's font family and size through one-way bindings;
			// other menus keep their own font settings.
			if (id == SpreadsheetMenuType.InPlaceEditor ||
				id == SpreadsheetMenuType.FormulaBarEditor )
			{
				menu.SetBinding(XamContextMenu.FontFamilyProperty, Infragistics.Windows.Utilities.CreateBindingObject(XamContextMenu.FontFamilyProperty, BindingMode.OneWay, _spreadsheet));
				menu.SetBinding(XamContextMenu.FontSizeProperty, Infragistics.Windows.Utilities.CreateBindingObject(XamContextMenu.FontSizeProperty, BindingMode.OneWay, _spreadsheet));
			}

			// Local values override inherited ones, so the menu text stays black, normal weight
			// and upright wherever the menu is hosted.
			menu.Foreground = Brushes.Black;
			menu.FontWeight = FontWeights.Normal;
			menu.FontStyle = FontStyles.Normal;


			return menu;
		}

		#endregion //GetResource

			#region IsResourceValid

		protected override bool IsResourceValid(SpreadsheetMenuType id, object resource)
		{
			return resource == null || resource is XamContextMenu;
		}

			#endregion //IsResourceValid		
    
			#region OnPropertyChanged

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
		}

			#endregion //OnPropertyChanged
		
		#endregion //Base class overrides

		#region Methods

		#region Internal Methods

		/// <summary>
		/// Call this on an autofilter menu before it is shown. The cell is stored on the menu first
		/// because the builder's click handlers read it back from there; the items are then updated
		/// for that cell and the separators adjusted.
		/// </summary>
		internal void InitializeFilterMenu(XamContextMenu menu, Core.SpreadsheetCell cell )
		{
			var items = menu.Items.OfType<Control>();


			// Save a reference to the cell which triggered the showing of the autofilter menu
			SpreadsheetXamContextMenuBuilder.SetTargetCell(menu, cell);

			this._menuBuilder.InitializeFilterItems(items, cell);
			this._menuBuilder.VerifyMenuSeparatorVisibility(items);
		}

		internal void InitializeMenu(XamContextMenu menu )
		{
			// A null menu is ignored. Menus from the inner provider lack the tag, so they are left
			// exactly as supplied.
			if (null != menu && DynamicContextMenuTag == menu.Tag)
			{
				var items = menu.Items.OfType<Control>();

				this._menuBuilder.InitializeItems(items);
				this._menuBuilder.VerifyMenuSeparatorVisibility(items);
			}
		}

		#endregion Internal Methods

		#endregion //Methods
	}

	#endregion //SpreadsheetContextMenuProviderWrapper
}
