/*
 * A ComboBox that reports its state through visual states. It goes to "Empty" or "Selected"
 * depending on whether SelectedIndex is -1. It goes to "Pressed" or "Normal" following the
 * IsPressed value of the template's PART_Button, which it watches through a
 * DependencyPropertyDescriptor. That hook is added in OnApplyTemplate, dropped on Unloaded and
 * added again on Loaded.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Infragistics.Controls.Grids
{
	[DesignTimeVisible( false )]
	[TemplatePart( Name = "PART_Button", Type = typeof( ButtonBase ) )]
	public class Dropdown : ComboBox, ISupportInitialize
	{
		/// <summary>
		/// The template part; it is null when the template has no matching ButtonBase, and every
		/// hook checks for that.
		/// </summary>
		ButtonBase button;
		public static readonly DependencyProperty EmptyStringProperty = DependencyProperty.Register( "EmptyString",
			typeof(string),
			typeof(Dropdown),
			null );

		public Dropdown()
		{
			this.DefaultStyleKey = typeof( Dropdown );
			this.SelectionChanged += Dropdown_SelectionChanged;
			this.Loaded += Dropdown_Loaded;
			this.Unloaded += Dropdown_Unloaded;
		}

		/// <summary>
		/// Removing before adding keeps a reload, or a load right after OnApplyTemplate, from
		/// registering the handler twice.
		/// </summary>
		void Dropdown_Loaded(object sender, RoutedEventArgs e)
		{
			if ( button != null )
			{
				DependencyPropertyDescriptor descriptor = DependencyPropertyDescriptor.FromProperty( ButtonBase.IsPressedProperty, typeof( ButtonBase ) );
				descriptor.RemoveValueChanged( button, IsPressedChangedChanged );
				descriptor.AddValueChanged( button, IsPressedChangedChanged );
			}
		}

		/// <summary>
		/// Unhooks the descriptor so the button stops calling into this control after it leaves the
		/// tree.
		/// </summary>
		void Dropdown_Unloaded(object sender, RoutedEventArgs e)
		{
			if ( button != null )
				DependencyPropertyDescriptor
					.FromProperty( ButtonBase.IsPressedProperty, typeof( ButtonBase ) )
					.RemoveValueChanged( button, IsPressedChangedChanged );
		}

		/// <summary>
		/// Walks up from the parent, not from this control, and returns the StringSetting of the
		/// nearest IPivotStringSetting ancestor, or null at the root.
		/// </summary>
		public PivotStringSettings StringSource
		{
			get
			{
				DependencyObject obj = this;
				while(obj != null)
				{
					obj = VisualTreeHelper.GetParent( obj );
					if ( obj is IPivotStringSetting )
						return ( obj as IPivotStringSetting ).StringSetting;
				}
				return null;
			}
		}

		public string EmptyString
		{
			get { return (string)GetValue( EmptyStringProperty ); }
			set { this.SetValue( EmptyStringProperty, value ); }
		}

		public override void OnApplyTemplate()
		{
			// The hook on the previous template's button is removed before a new template replaces
			// it.
			if ( button != null )
			{
				DependencyPropertyDescriptor
					.FromProperty( ButtonBase.IsPressedProperty, typeof( ButtonBase ) )
					.RemoveValueChanged( button, IsPressedChangedChanged );
			}

			base.OnApplyTemplate();

			// Sets the initial state, since SelectionChanged only covers later changes.
			if ( this.SelectedIndex == -1 )
				VisualStateManager.GoToState( this, "Empty", false );
			else
				VisualStateManager.GoToState( this, "Selected", false );

			button = this.GetTemplateChild( "PART_Button" ) as ButtonBase;

			if ( button != null )
			{
				DependencyPropertyDescriptor
					.FromProperty( ButtonBase.IsPressedProperty, typeof( ButtonBase ) )
					.AddValueChanged( button, IsPressedChangedChanged );
			}
		}

		void Dropdown_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if ( this.SelectedIndex == -1 )
				VisualStateManager.GoToState( this, "Empty", false );
			else
				VisualStateManager.GoToState( this, "Selected", false );
		}

		void IsPressedChangedChanged(object sender, EventArgs e)
		{
			if ( button.IsPressed )
				VisualStateManager.GoToState( this, "Pressed", false );
			else
				VisualStateManager.GoToState( this, "Normal", false );
		}

		/// <summary>
		/// Explicit interface members that just forward to the base initialization methods.
		/// </summary>
		void ISupportInitialize.BeginInit()
		{
			base.BeginInit();
		}

		void ISupportInitialize.EndInit()
		{
			base.EndInit();
		}
	}
}
