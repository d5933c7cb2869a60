using System;
using Infragistics;
using System.Windows;
using System.Reflection;


namespace Infragistics.Controls.Schedules
{
	/// <summary>
	/// The ResourceProvider class for GanttContextMenu.
	/// </summary>
	/// <seealso cref="Infragistics.Controls.Primitives.ResourceProviderWithOverrides{GanttContextMenuArea}" />
	public sealed class GanttContextMenuProvider : Infragistics.Controls.Primitives.ResourceProviderWithOverrides<GanttContextMenuArea>
	{
		#region Constants
		private const string ResourceSetUri = "Themes/ResourceSets/GanttContextMenuResourceSet.xaml";
		#endregion //Constants

		#region Member Variables

		private ResourceDictionary _resources;

		#endregion //Member Variables

		#region Constructor

		private enum ResourceDictionaryProperty
		{
			DefaultResources,
			DefaultResourcesHighContrast,
			ResourceOverrides,
			ResourceOverridesHighContrast
		}

		/// <summary>
		/// Initializes a new instance of <see cref="GanttContextMenuProvider"/>.
		/// </summary>
		public GanttContextMenuProvider()
		{
		}

		#endregion //Constructor	

		#region Base class overrides

		/// <summary>
		/// Resources load on the first request instead of in the constructor.
		/// </summary>
		protected override object GetResource(GanttContextMenuArea id)
		{
			this.VerifyResources();

			return base.GetResource(id);
		}

		/// <summary>
		/// Indicates that the specified resource is valid.
		/// </summary>
		/// <param name="id">The resource identifier to check.</param>
		/// <param name="resource">The resource to check.</param>
		protected override bool IsResourceValid(GanttContextMenuArea id, object resource)
		{
			// A null resource counts as valid, so an area can be left without a menu.
			return resource == null || resource is Menus.XamContextMenu;
		}
		/// <summary>
		/// Invoked when some property has changed.
		/// </summary>
		/// <param name="propertyName">The name of the property that has changed.</param>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
		}

		#endregion Base class overrides 



		#region Methods

		/// <summary>
		/// resourceSetName is not used; the URI always points to the ResourceSetUri file in this
		/// assembly.
		/// </summary>
		private static ResourceDictionary LoadResourceSet(string resourceSetName)
		{
			Uri u = CoreUtilities.BuildEmbeddedResourceUri(typeof(GanttContextMenuProvider).Assembly, ResourceSetUri);
			ResourceDictionary rd = new ResourceDictionary();
			rd.Source = u;
			return rd;
		}

		private void VerifyResources()
		{
			// Loads only once; later calls reuse the same dictionary as DefaultResources.
			if (_resources == null)
			{
				_resources = LoadResourceSet("ContextMenu");
				this.DefaultResources = _resources;
			}
		}

		#endregion //Methods	
	}
}
