/*
 * Turns the shared spreadsheet menu-building logic into concrete XamMenuItem and XamMenuSeparator
 * controls. The base builder decides which items exist and what state they have. The overrides
 * here create the controls, read and write their enabled, visible, checked and caption state, and
 * keep per-item data in places the base can query. Ordinary commands use a command source, filter
 * items hold a string action in Tag, submenus hold a sub-item enum in Tag, and color items hold a
 * fill, color or icon value in Tag. Click handlers for filter and color items climb to the owning
 * XamContextMenu to read its TargetCell attached property. If no context menu is found they fall
 * back to the active cell, then pass the cell to the base builder's invoke methods.
 */
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Menus;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Themes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Controls.Primitives;
using System.Windows.Data;

namespace Infragistics.Controls.Grids
{
	internal class SpreadsheetXamContextMenuBuilder : SpreadsheetMenuBuilder<Control>
	{
		#region Members

		/// <summary>
		/// Kept for the public control API; the base builder receives its Implementation instead.
		/// </summary>
		private readonly XamSpreadsheet _control;

		#endregion //Members

		#region Constructor

		internal SpreadsheetXamContextMenuBuilder(XamSpreadsheet control)
			: base(control.Implementation)
		{
			_control = control;
		}

		#endregion //Constructor

		#region Static properties

		#region TargetCell (attached)

		// Added TargetCell attached property so we have 
		// a place to store the SpreadsheetCell reference when we open the
		// AutoFilter menu
		/// <summary>
		/// Identifies the TargetCell dependency property
		/// </summary>
		public static readonly DependencyProperty TargetCellProperty = DependencyProperty.RegisterAttached(
			"TargetCell",
			typeof(Core.SpreadsheetCell), typeof(SpreadsheetXamContextMenuBuilder),
			new PropertyMetadata(default(Core.SpreadsheetCell)));

		/// <summary>
		/// Gets the value of the <see cref="TargetCellProperty"/> attached dependency property from the specified object.
		/// </summary>
		/// <param name="obj"><see cref="DependencyObject"/> from which the property value is read.</param>
		/// <returns>The current value of the TargetCell attached property on the target DependencyObject.</returns>
		public static Core.SpreadsheetCell GetTargetCell(DependencyObject obj)
		{
			// Returns null for a menu that never had a cell set, because the registered default is
			// null.
			return (Core.SpreadsheetCell)obj.GetValue(TargetCellProperty);
		}

		/// <summary>
		/// Sets the TargetCell attached property value to the specified object
		/// </summary>
		/// <param name="obj">Dependency
		/// Object</param>
		/// <param name="value">New value</param>
		public static void SetTargetCell(DependencyObject obj, Core.SpreadsheetCell value)
		{
			obj.SetValue(TargetCellProperty, value);
		}

		#endregion //TargetCell (attached)			
    
		#endregion //Static properties	
    
		#region Overrides

		/// <summary>
		/// Only XamMenuItem parents can hold children; for any other parent the child is silently
		/// dropped.
		/// </summary>
		protected override void AppendChild(Control parent, Control child)
		{
			XamMenuItem mi;

			if (null != (mi = parent as XamMenuItem))
			{
				mi.Items.Add(child);
			}
		}

		/// <summary>
		/// Mirrors AppendChild, so parents that are not XamMenuItem are left untouched.
		/// </summary>
		protected override void ClearItems(Control parent)
		{
			XamMenuItem mi;

			if (null != (mi = parent as XamMenuItem))
			{
				mi.Items.Clear();
			}
		}

		protected override Control CreateCellColorMenuItem(bool isFilter, bool isChecked, CellFill fill)
		{
			// The fill itself becomes the item's Tag, and the click handler passes it back as the
			// color value.
			return this.CreateColorMenuItem(isFilter, isChecked, GetDefaultCaption(fill), SpreadsheetUtilities.CreateImageSource(this.Spreadsheet, fill), fill);
		}

		/// <summary>
		/// Builds a new check-mark drawing for each call, stroked with a pen of thickness 1.5.
		/// </summary>
		private static DrawingImage CreateCheckImage()
		{
			var check_D = new GeometryDrawing();
			check_D.Geometry = new PathGeometry { Figures = PathFigureCollection.Parse("M4,7 L7,10.5 11,4") };
			check_D.Pen = new Pen { Thickness = 1.5 };
			BindingOperations.SetBinding(check_D.Pen, Pen.BrushProperty,
				new Binding {
					RelativeSource = RelativeSource.Self,
					Path = new PropertyPath(TextBlock.ForegroundProperty)
				});

			var img = new DrawingImage();
			img.Drawing = check_D;
			return img;
		}

		private XamMenuItem CreateItem(string caption, Core.SpreadsheetCommandType action)
		{
			XamMenuItem item = new XamMenuItem();
			item.Header = caption;

			// The command runs on the item's Click event. The core command type is cast by numeric
			// value to the public enum.
			Commanding.SetCommand(item, new SpreadsheetCommandSource() { CommandType = (SpreadsheetCommandType)action, EventName = "Click" });

			string imgName = null;

			// Only Cut, Copy and Paste get icons. For example, Copy yields the key CopyImage,
			// which is looked up as a template keyed on SpreadsheetContextMenuProvider.
			switch (action)
			{
				case Core.SpreadsheetCommandType.Cut:
				case Core.SpreadsheetCommandType.Copy:
				case Core.SpreadsheetCommandType.Paste:
					imgName = action + "Image";
					break;
			}

			if (!string.IsNullOrEmpty(imgName))
			{
				ContentPresenter presenter = new ContentPresenter();

				// A resource reference is used rather than a one-time lookup, so the icon follows
				// later changes to the keyed template.
				presenter.SetResourceReference(
					ContentPresenter.ContentTemplateProperty,
					new ComponentResourceKey(typeof(SpreadsheetContextMenuProvider), imgName));

				item.Icon = presenter;
			}

			return item;
		}

		protected override Control CreateChildItem(Core.SpreadsheetCommandType action, Core.SpreadsheetContextMenuSubItem parent)
		{
			string caption = this.GetDefaultCaption(action, parent);
			return this.CreateItem(caption, action);
		}

		/// <summary>
		/// The header is shown through a template: a DockPanel holding an image with a 5-pixel
		/// right margin, followed by a TextBlock bound to the header text. isFilter selects whether
		/// a click filters or sorts by the color.
		/// </summary>
		private XamMenuItem CreateColorMenuItem(bool isFilter, bool isChecked, string caption, ImageSource img, object colorValue)
		{
			XamMenuItem mi = new XamMenuItem();
			mi.Header = caption;

			FrameworkElementFactory stackPanel_FEF = new FrameworkElementFactory(typeof(DockPanel));

			FrameworkElementFactory image_FEF = new FrameworkElementFactory(typeof(Image));
			image_FEF.SetValue(Image.SourceProperty, img);
			image_FEF.SetValue(Image.MarginProperty, new Thickness(0, 0, 5, 0));

			stackPanel_FEF.AppendChild(image_FEF);

			FrameworkElementFactory textBlock_FEF = new FrameworkElementFactory(typeof(TextBlock));
			textBlock_FEF.SetBinding(TextBlock.TextProperty, new Binding());

			stackPanel_FEF.AppendChild(textBlock_FEF);

			mi.HeaderTemplate = new DataTemplate() { VisualTree = stackPanel_FEF };

			this.SetIsChecked(mi, isChecked);

			// colorValue is handed back unchanged to InvokeColorAction when the item is clicked.
			mi.Tag = colorValue;

			if (isFilter)
				mi.Click += OnFilterColorMenuItemClick;
			else
				mi.Click += OnSortColorMenuItemClick;

			return mi;
		}

		protected override Control CreateFontColorMenuItem(bool isFilter, bool isChecked, WorkbookColorInfo color)
		{
			// Automatic colors get no swatch image, only the caption.
			return this.CreateColorMenuItem(isFilter, isChecked, GetDefaultCaption(color), color.IsAutomatic ? null : SpreadsheetUtilities.CreateImageSource(this.Spreadsheet, color), color);
		}

		protected override Control CreateIconMenuItem(bool isFilter, bool isChecked, Tuple<FormatConditionIconSet, int?> icon)
		{
			return this.CreateColorMenuItem(isFilter, isChecked, GetDefaultCaption(icon), SpreadsheetUtilities.CreateImageSource(this.Spreadsheet, SpreadsheetUtilities.GetIcon(icon)), icon);
		}

		protected override Control CreateItem(Core.SpreadsheetCommandType action)
		{
			// Captions for plain commands are computed against the current active cell.
			return this.CreateItem(GetDefaultCaption(action, this.Spreadsheet.ActiveCell), action);
		}

		/// <summary>
		/// Filter items carry a string action instead of a command, and GetCustomAction reads it
		/// back from Tag.
		/// </summary>
		protected override Control CreateFilterItem(string caption, string action)
		{
			XamMenuItem item = new XamMenuItem();
			item.Header = caption;
			item.Tag = action; // Hold onto the associated command type.

			item.Click += OnFilterMenuItemClick;

			return item;
		}

		protected override Control CreateSeparator()
		{
			return new XamMenuSeparator();
		}

		/// <summary>
		/// GetSubItemType recognizes submenus by the enum value stored in Tag.
		/// </summary>
		protected override Control CreateSubItem(Core.SpreadsheetContextMenuSubItem subItemType, params Control[] childItems)
		{
			string caption = this.GetDefaultCaption(subItemType);

			XamMenuItem submenu = new XamMenuItem {
				Header = caption
			};

			submenu.Tag = subItemType;// Store the sub item.

			foreach (Control child in childItems)
				submenu.Items.Add(child);

			return submenu;
		}

		/// <summary>
		/// Items without a SpreadsheetCommandSource, such as filter, color and submenu items,
		/// report no action.
		/// </summary>
		protected override Core.SpreadsheetCommandType? GetAction(Control item)
		{
			var cmd = Commanding.GetCommand(item);

			if (cmd is SpreadsheetCommandSource)
				return (Core.SpreadsheetCommandType)((SpreadsheetCommandSource)cmd).CommandType;

			return null;
		}

		protected override string GetCustomAction(Control item)
		{
			XamMenuItem mi = item as XamMenuItem;
			if (null == mi)
				return null;

			// Returns null for tags that are not strings, for example color values or sub-item
			// enums.
			return mi.Tag as string;
		}

		protected override Core.SpreadsheetContextMenuSubItem? GetSubItemType(Control item)
		{
			if ( item.Tag is Core.SpreadsheetContextMenuSubItem )
				return (Core.SpreadsheetContextMenuSubItem)item.Tag;
			return null;
		}

		protected override bool GetIsChecked(Control item)
		{
			XamMenuItem hmi = item as XamMenuItem;
			if (null != hmi)
				return hmi.IsChecked;

			return false;
		}

		protected override bool GetIsEnabled(Control item)
		{
			return item.IsEnabled;
		}

		protected override bool GetIsVisible(Control item)
		{
			return item.Visibility != Visibility.Collapsed;
		}

		/// <summary>
		/// Shared empty result for controls that are not menu items, which avoids an allocation on
		/// each call.
		/// </summary>
		static readonly Control[] EmptyItemArray = new Control[0];

		protected override IEnumerable<Control> GetSubItems(Control item)
		{
			XamMenuItem hmi = item as XamMenuItem;
			// Only XamMenuItem children are returned, so separators inside a submenu are not
			// enumerated.
			if (null != hmi)
				return hmi.Items.OfType<XamMenuItem>();

			return EmptyItemArray;
		}

		protected override bool IsSeparator(Control item)
		{
			return item is XamMenuSeparator;
		}

		protected override void SetIsChecked(Control item, bool isChecked)
		{
			XamMenuItem hmi = item as XamMenuItem;
			if (null != hmi)
			{
				hmi.IsChecked = isChecked;

				// Icon is read as an Image; an icon of another type, such as the ContentPresenter
				// used for Cut, Copy and Paste, reads as null here.
				var img = hmi.Icon as Image;

				if (isChecked)
				{
					// An existing Image icon is kept when checking; otherwise a 16x16 checkmark
					// image tagged with a marker string is created.
					if (null == img)
					{
						img = new Image { 
							Tag = "<CHECKMARK>",
							Width = 16,
							Height = 16,
							Stretch = Stretch.None,
							Source = CreateCheckImage()
						};
						hmi.Icon = img;
					}
				}
				else
				{
					// On unchecking, the icon is cleared only if it is the tagged checkmark image,
					// so other Image icons stay in place.
					if (null != img && "<CHECKMARK>".Equals(img.Tag))
						hmi.Icon = null;
				}
			}
		}

		protected override void SetIsEnabled(Control item, bool isEnabled)
		{
			item.IsEnabled = isEnabled;
		}

		protected override void SetIsVisible(Control item, bool isVisible)
		{
			// Hidden items are collapsed and take no layout space, which matches GetIsVisible
			// treating only Collapsed as invisible.
			item.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
		}

		protected override void SetItemCaption(Control item, string newCaption)
		{
			XamMenuItem hmi = item as XamMenuItem;
			if (null != hmi)
				hmi.Header = newCaption;
		}

		#endregion // Overrides
	
		#region Other

		private static XamContextMenu GetContextMenu(XamMenuItem mi)
		{
			// The method first climbs ParentXamMenuItem links, then logical Parent links through
			// any further XamMenuItem. It returns the top item's parent if that parent is a
			// XamContextMenu, and null otherwise.
			while (null != mi.ParentXamMenuItem )
				mi = mi.ParentXamMenuItem;

			while ( mi.Parent is XamMenuItem)
				mi = mi.Parent as XamMenuItem;

			return (mi.Parent as XamContextMenu);			
		}

		private void OnFilterMenuItemClick(object sender, EventArgs e)
		{
			XamMenuItem mi = (XamMenuItem)sender;
			string action = (string)mi.Tag;

			var xamContextMenu = GetContextMenu(mi);

			// The filter action applies to the cell stored when the autofilter menu opened.
			// Without an owning context menu, the active cell is used instead.
			this.InvokeFilterAction(action, xamContextMenu != null ? GetTargetCell(xamContextMenu) : this.Spreadsheet.ActiveCell);
		}

		private void OnFilterColorMenuItemClick(object sender, EventArgs e)
		{
			XamMenuItem mi = (XamMenuItem)sender;

			var xamContextMenu = GetContextMenu(mi);

			// true marks this as a filter by the item's color value.
			this.InvokeColorAction(true, mi.Tag, xamContextMenu != null ? GetTargetCell(xamContextMenu) : this.Spreadsheet.ActiveCell);
		}

		private void OnSortColorMenuItemClick(object sender, EventArgs e)
		{
			XamMenuItem mi = (XamMenuItem)sender;

			var xamContextMenu = GetContextMenu(mi);
			
			// false marks this as a sort by the item's color value rather than a filter.
			this.InvokeColorAction(false, mi.Tag, xamContextMenu != null ? GetTargetCell(xamContextMenu) : this.Spreadsheet.ActiveCell);
		}

		#endregion Other
	}
}
