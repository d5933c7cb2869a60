/*
 * Grid column whose cells use ExpandableTextColumnContentProvider, with three dependency
 * properties: the expansion indicator style, the text block style and a factory for
 * ExpandableColumnInfoProvider instances. A change to any of the three passes this column and true
 * to ProjectUtilities.ResetPanelRows.
 */
using System;
using Infragistics.Controls.Grids.Primitives;

namespace Infragistics.Controls.Schedules.Primitives
{
	internal class ExpandableTextColumn : Infragistics.Controls.Grids.EditableColumn
	{
		#region Constructor
		public ExpandableTextColumn()
		{
		}
		#endregion // Constructor

		#region Base Class Overrides
		/// <summary>
		/// Returns a new provider on every call rather than a shared instance.
		/// </summary>
		protected internal override Infragistics.Controls.Grids.Primitives.ColumnContentProviderBase GenerateContentProvider()
		{
			return new ExpandableTextColumnContentProvider();
		}
		#endregion // Base Class Overrides

		#region DependencyProperties

		#region ExpansionIndicatorStyle
		/// <summary>
		/// Identifies the <see cref="ExpansionIndicatorStyle"/> dependency property
		/// </summary>
		/// <seealso cref="ExpansionIndicatorStyle"/>
		public static readonly System.Windows.DependencyProperty ExpansionIndicatorStyleProperty = Infragistics.DependencyPropertyUtilities.Register("ExpansionIndicatorStyle",
				typeof(System.Windows.Style), typeof(ExpandableTextColumn), null, OnExpansionIndicatorStyleChanged);

		/// <summary>
		/// The cast holds because the property is registered with ExpandableTextColumn as its owner
		/// type.
		/// </summary>
		private static void OnExpansionIndicatorStyleChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ProjectUtilities.ResetPanelRows(((ExpandableTextColumn)d), true);
		}

		/// <summary>
		/// Gets/sets the <see cref="System.Windows.Style"/> instance to use when rendering the expansion indicator. 
		/// </summary>
		public System.Windows.Style ExpansionIndicatorStyle
		{
			get
			{
				return (System.Windows.Style)this.GetValue(ExpandableTextColumn.ExpansionIndicatorStyleProperty);
			}
			set
			{
				this.SetValue(ExpandableTextColumn.ExpansionIndicatorStyleProperty, value);
			}
		}
		#endregion // ExpansionIndicatorStyle

		#region ProviderCreator
		/// <summary>
		/// Identifies the <see cref="ProviderCreator"/> dependency property
		/// </summary>
		/// <seealso cref="ProviderCreator"/>
		public static readonly System.Windows.DependencyProperty ProviderCreatorProperty = Infragistics.DependencyPropertyUtilities.Register("ProviderCreator",
				typeof(Func<ExpandableColumnInfoProvider>), typeof(ExpandableTextColumn), Infragistics.DependencyPropertyUtilities.CreateMetadata(null, OnProviderCreatorChanged));

		/// <summary>
		/// Changing the factory resets panel rows in the same way as changing either style.
		/// </summary>
		private static void OnProviderCreatorChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ProjectUtilities.ResetPanelRows(((ExpandableTextColumn)d), true);
		}

		/// <summary>
		/// Gets/sets provider instance creator. 
		/// </summary>
		public Func<ExpandableColumnInfoProvider> ProviderCreator
		{
			get
			{
				return (Func<ExpandableColumnInfoProvider>)this.GetValue(ExpandableTextColumn.ProviderCreatorProperty);
			}
			set
			{
				this.SetValue(ExpandableTextColumn.ProviderCreatorProperty, value);
			}
		}
		#endregion // ProviderCreator
		#region TextBlockStyle
		/// <summary>
		/// Identifies the <see cref="TextBlockStyle"/> dependency property
		/// </summary>
		/// <seealso cref="TextBlockStyle"/>
		public static readonly System.Windows.DependencyProperty TextBlockStyleProperty = Infragistics.DependencyPropertyUtilities.Register("TextBlockStyle",
			typeof(System.Windows.Style), typeof(ExpandableTextColumn), null, OnTextBlockStyleChanged);

		private static void OnTextBlockStyleChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
		{
			ProjectUtilities.ResetPanelRows(((ExpandableTextColumn)d), true);
		}

		/// <summary>
		/// Gets/sets the <see cref="System.Windows.Style"/> to use when rendering the text. 
		/// </summary>
		public System.Windows.Style TextBlockStyle
		{
			get
			{
				return (System.Windows.Style)this.GetValue(ExpandableTextColumn.TextBlockStyleProperty);
			}
			set
			{
				this.SetValue(ExpandableTextColumn.TextBlockStyleProperty, value);
			}
		}
		#endregion // TextBlockStyleProperty
		#endregion // DependencyProperties
	}
}
