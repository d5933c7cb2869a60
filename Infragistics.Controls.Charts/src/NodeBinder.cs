/*
 * NodeBinder maps a data object of a named type onto treemap node data by reading single public
 * properties, named by its path properties, through reflection. These reads give child items,
 * text, a numeric value and tooltip content. Each path, style or tooltip property change asks the
 * attached XamTreemap to rebuild bindings for this binder, but only once the Treemap property has
 * been assigned. QueueItem is a mutable struct that pairs a data item with an index and a parent
 * TreemapNodeInfo. TreemapNodeComparer orders TreemapNodeInfo instances by descending mapped
 * value.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Media.Animation;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides a framework that facilitates binding of a Treemap Node.
    /// </summary>
    [StyleTypedPropertyAttribute(Property = "NodeStyle", StyleTargetType = typeof(TreemapNode))]
    [DesignTimeVisible(false)]
    public class NodeBinder : FrameworkElement
    {
        #region Members
        /// <summary>
        /// Null until the Treemap property is assigned; while it is null, property changes are
        /// stored on the dependency properties but trigger no rebinding.
        /// </summary>
        XamTreemap _treemap;
        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new NodeBinder instance.
        /// </summary>
        public NodeBinder( )
        {
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets/sets the TargetTypeName.
        /// </summary>
        public string TargetTypeName
        {
            get
            {
                return (string)GetValue( TargetTypeNameProperty );
            }
            set
            {
                this.SetValue( TargetTypeNameProperty, value );
            }
        }

        // The Property.
        public static readonly DependencyProperty TargetTypeNameProperty = DependencyProperty.Register(
           "TargetTypeName", typeof( string ), typeof( NodeBinder ), new PropertyMetadata( null, OnTargetTypeNameChanged ) );

        // The method called when changes.
        private static void OnTargetTypeNameChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            ( (NodeBinder)d ).OnTargetTypeNameChanged( (string)e.OldValue, (string)e.NewValue );
        }

        // The instance method called when changes.
        private void OnTargetTypeNameChanged( string oldValue, string newValue )
        {
            // Without an attached treemap there is nothing to rebind, so the new path is only held
            // on the dependency property.
            if ( this.Treemap != null )
            {
                Treemap.UpdateBindings( this );
            }
        }

        /// <summary>
        /// Gets/sets the ValuePath.
        /// </summary>
        public string ValuePath
        {
            get
            {
                return (string)GetValue( ValuePathProperty );
            }
            set
            {
                this.SetValue( ValuePathProperty, value );
            }
        }

        // The Property.
        public static readonly DependencyProperty ValuePathProperty = DependencyProperty.Register(
           "ValuePath", typeof( string ), typeof( NodeBinder ), new PropertyMetadata( null, OnValuePathChanged ) );

        // The method called when changes.
        private static void OnValuePathChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            ( (NodeBinder)d ).OnValuePathChanged( (string)e.OldValue, (string)e.NewValue );
        }

        // The instance method called when changes.
        private void OnValuePathChanged( string oldValue, string newValue )
        {
            // Same guard as the other path properties: the value change itself does no work here,
            // it only forwards this binder to UpdateBindings.
            if ( this.Treemap != null )
            {
                Treemap.UpdateBindings( this );
            }
        }

        /// <summary>
        /// Gets/sets the TextPath.
        /// </summary>
        public string TextPath
        {
            get
            {
                return (string)GetValue( TextPathProperty );
            }
            set
            {
                this.SetValue( TextPathProperty, value );
            }
        }

        // The Property.
        public static readonly DependencyProperty TextPathProperty = DependencyProperty.Register(
           "TextPath", typeof( string ), typeof( NodeBinder ), new PropertyMetadata( null, OnTextPathChanged ) );

        // The method called when changes.
        private static void OnTextPathChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            ( (NodeBinder)d ).OnTextPathChanged( (string)e.OldValue, (string)e.NewValue );
        }

        // The instance method called when changes.
        private void OnTextPathChanged( string oldValue, string newValue )
        {
            if ( this.Treemap != null )
            {
                Treemap.UpdateBindings( this );
            }
        }

        /// <summary>
        /// Gets/sets the ItemsSourcePath.
        /// </summary>
        public string ItemsSourcePath
        {
            get
            {
                return (string)GetValue( ItemsSourcePathProperty );
            }
            set
            {
                this.SetValue( ItemsSourcePathProperty, value );
            }
        }

        // The Property.
        public static readonly DependencyProperty ItemsSourcePathProperty = DependencyProperty.Register(
           "ItemsSourcePath", typeof( string ), typeof( NodeBinder ), new PropertyMetadata( null, OnItemsSourcePathChanged ) );

        // The method called when changes.
        private static void OnItemsSourcePathChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            ( (NodeBinder)d ).OnItemsSourcePathChanged( (string)e.OldValue, (string)e.NewValue );
        }

        // The instance method called when changes.
        private void OnItemsSourcePathChanged( string oldValue, string newValue )
        {
            // A changed items path can alter which child items a node has, and that is handled
            // entirely by the treemap's UpdateBindings call.
            if ( this.Treemap != null )
            {
                Treemap.UpdateBindings( this );
            }
        }

        /// <summary>
        /// Gets/sets the ToolTipMemberPath.
        /// </summary>
        public string ToolTipMemberPath
        {
            get
            {
                return (string)GetValue( ToolTipMemberPathProperty );
            }
            set
            {
                this.SetValue( ToolTipMemberPathProperty, value );
            }
        }

        // The Property.
        public static readonly DependencyProperty ToolTipMemberPathProperty = DependencyProperty.Register(
           "ToolTipMemberPath", typeof( string ), typeof( NodeBinder ), new PropertyMetadata( null, ( sender, e ) => ( (NodeBinder)sender ).OnToolTipsPropertyChanged( e.OldValue, e.NewValue ) ) );


        /// <summary>
        /// Gets/sets the ToolTipContentTemplate.
        /// </summary>
        public DataTemplate ToolTipContentTemplate
        {
            get
            {
                return (DataTemplate)GetValue( ToolTipContentTemplateProperty );
            }
            set
            {
                this.SetValue( ToolTipContentTemplateProperty, value );
            }
        }

        // The Property.
        public static readonly DependencyProperty ToolTipContentTemplateProperty = DependencyProperty.Register(
           "ToolTipContentTemplate", typeof( DataTemplate ), typeof( NodeBinder ), new PropertyMetadata( null, ( sender, e ) => ( (NodeBinder)sender ).OnToolTipsPropertyChanged( e.OldValue, e.NewValue ) ) );


        /// <summary>
        /// Gets/sets the NodeStyle.
        /// </summary>
        public Style NodeStyle
        {
            get
            {
                return (Style)GetValue( NodeStyleProperty );
            }
            set
            {
                this.SetValue( NodeStyleProperty, value );
            }
        }

        // The Property.
        public static readonly DependencyProperty NodeStyleProperty = DependencyProperty.Register(
           "NodeStyle", typeof( Style ), typeof( NodeBinder ), new PropertyMetadata( null, OnNodeStyleChanged ) );

        // The method called when changes.
        private static void OnNodeStyleChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            ( (NodeBinder)d ).OnNodeStyleChanged( (Style)e.OldValue, (Style)e.NewValue );
        }

        // The instance method called when changes.
        private void OnNodeStyleChanged( Style oldValue, Style newValue )
        {
            // A new style is applied only through the same rebinding call as the paths; it is not
            // pushed to nodes here.
            if ( this.Treemap != null )
            {
                Treemap.UpdateBindings( this );
            }
        }

        /// <summary>
        /// Assigned by NodeBinderCollection when this binder is inserted and again whenever the
        /// collection's own Treemap is set.
        /// </summary>
        internal XamTreemap Treemap
        {
            get
            {
                return _treemap;
            }
            set
            {
                _treemap = value;
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Returns the ItemsSource from the node based on ItemsSourcePath
        /// </summary>
        /// <param name="instance">The Node being bound</param>
		internal IEnumerable RetrieveItemsSource( object instance )
        {
            // Only a null path is rejected here, unlike TextPath and ValuePath, which also reject
            // an empty string; a null result also comes back when the property itself holds null.
            if ( instance == null ||
                ItemsSourcePath == null )
            {
                return null;
            }
            object tempObject = RetrieveObject( instance, ItemsSourcePath );
            if ( tempObject == null )
            {
                return null;
            }
            IEnumerable sourceCollection = tempObject as IEnumerable;
            // Any non-null value that does not implement IEnumerable is rejected; a string value
            // passes, because string implements IEnumerable, and would be returned as its
            // characters.
            if ( !( tempObject is IEnumerable ) )
            {
                // The message is built from the "NonEnumerableValue" resource with the path and
                // the runtime type name of the item.
                throw new ArgumentException( string.Format( SR.GetString( "NonIEnumerableValue" ), this.ItemsSourcePath, instance.GetType( ).Name ) );
            }
            return sourceCollection;
        }

        /// <summary>
        /// Returns the text from the node based on TextPath
        /// </summary>
        /// <param name="instance">The Node being bound</param>
		internal string RetrieveText( object instance )
        {
            // Either a null or an empty TextPath yields null rather than an empty string.
            if ( instance == null ||
               string.IsNullOrEmpty( TextPath ) )
            {
                return null;
            }
            object text = RetrieveObject( instance, TextPath );
            // The property value is turned into text with ToString, so an int property holding 42
            // gives "42", and a null property value gives null.
            return text != null ? text.ToString( ) : null;
        }

        /// <summary>
        /// Returns the value from the node based on ValuePath
        /// </summary>
        /// <param name="instance">The Node being bound</param>
		internal double RetrieveValue( object instance )
        {
            // NaN is the "no value" result for a missing item or an unset or empty path.
            if ( instance == null ||
               string.IsNullOrEmpty( this.ValuePath ) )
            {
                return double.NaN;
            }
            object tempObject = RetrieveObject( instance, ValuePath );
            if ( tempObject is double )
                return (double)tempObject;
            if ( tempObject is int )
                return (int)tempObject;
            if ( tempObject is System.IConvertible )
            {
                try
                {
                    // A conversion failure, such as the string "abc" or a DateTime value, is
                    // rethrown as an ArgumentException naming the path and the item type.
                    return System.Convert.ToDouble( tempObject );
                }
                catch 
                {
                    throw new ArgumentException( string.Format( SR.GetString( "NonNumericValue" ), this.ValuePath, instance.GetType( ).Name ) );
                }
            }
            // Reached for a null property value, since null is not IConvertible, and for any
            // object that does not implement IConvertible.
            return double.NaN;
        }

        /// <summary>
        /// Returns a ToolTipObject from the node based on ToolTipMemberPath
        /// </summary>
        /// <param name="instance">The Node being bound</param>
		internal ToolTip RetrieveToolTip( object instance )
        {
            ToolTip tooltip = new ToolTip( );
            if ( instance == null )
            {
                return null;
            }
            // RetrieveObject returns null when ToolTipMemberPath is null, so a binder with only a
            // content template reaches the template branch with null content.
            object content = RetrieveObject( instance, ToolTipMemberPath );
            // A tooltip is produced only when there is member content or a content template to
            // show.
            if ( content == null && this.ToolTipContentTemplate == null )
            {
                return null;
            }
            // When no treemap is attached, the empty ToolTip created at the start is returned
            // unchanged.
            if ( Treemap != null )
            {
                // The template takes precedence over the member path; it receives the whole data
                // item as Content, not the member value.
                if ( this.ToolTipContentTemplate != null )
                {
                    tooltip = new ToolTip( ) { Content = instance, ContentTemplate = ToolTipContentTemplate };
                    if ( Treemap != null && Treemap.ToolTipStyle != null )
                    {
                        tooltip.Style = Treemap.ToolTipStyle;
                    }
                }
                else if ( !string.IsNullOrEmpty( ToolTipMemberPath ) )
                {
                    // With no template, the member value is shown as plain text, styled with the
                    // treemap's ToolTipStyle when one is set.
                    string text = content.ToString( );
                    if ( Treemap.ToolTipStyle != null )
                    {
                        tooltip = new ToolTip( ) { Content = text, Style = Treemap.ToolTipStyle };
                    }
                    else
                    {
                        tooltip = new ToolTip( ) { Content = text };
                    }
                }
            }

            return tooltip;
        }

        /// <summary>
        /// Called when the ToolTipsProperties change
        /// </summary>
        /// <param name="oldValue">The old value of the property</param>
        /// <param name="newValue">The new value of the property</param>
        protected virtual void OnToolTipsPropertyChanged( object oldValue, object newValue )
        {
            // Both tooltip properties register lambdas that route here, so a derived binder can
            // override this one method to change how tooltip edits are handled.
            if ( this.Treemap != null )
            {
                Treemap.UpdateBindings( this );
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Looks up one public property by exact, case-sensitive name on the runtime type of the
        /// item; a dotted path such as "Owner.Name" is not walked, so it finds no property and
        /// throws.
        /// </summary>
        private static object RetrieveObject( object instance, string valuePath )
        {
            Type tempType = instance.GetType( );
            if ( valuePath == null )
            {
                return null;
            }

            PropertyInfo property = tempType.GetProperty( valuePath );
            if ( property == null )
            {
                // A name that matches no property throws instead of returning null, so it is not
                // confused with a property whose value is null.
                throw new ArgumentException( string.Format( SR.GetString( "PropertyDoesNotExist" ), valuePath, tempType.Name ) );
            }

            // The null index argument reads the property as a non-indexed property.
            return property.GetValue( instance, null );
        }

        #endregion

    }

	/// <summary>
	/// Being a struct, each copy is independent: setting Item, ItemIndex or Parent on a copy taken
	/// from a collection leaves the stored element unchanged.
	/// </summary>
	internal struct QueueItem
	{
		
		private object _item;
		private int _itemIndex;
		/// <summary>
		/// The node info of the item's parent, kept alongside the item so a node can be attached
		/// under it when the item is processed.
		/// </summary>
		private TreemapNodeInfo _parent;

		internal object Item
		{
			get
			{
				return _item;
			}
			set
			{
				_item = value;
			}
		}

		internal int ItemIndex
		{
			get 
			{ 
				return _itemIndex; 
			}
			set 
			{ 
				_itemIndex = value; 
			}
		}
		
		internal TreemapNodeInfo Parent
		{
			get 
			{ 
				return _parent; 
			}
			set 
			{ 
				_parent = value; 
			}
		}
	}

	internal class TreemapNodeComparer
	{
		private ValueMapper _valueMapper;

		private ValueMapper ValueMapper
		{
			get
			{
				return _valueMapper;
			}
			set
			{
				_valueMapper = value;
			}
		}

		/// <summary>
		/// The mapper is stored without a null check, and CompareValue dereferences it on every
		/// call.
		/// </summary>
		public TreemapNodeComparer(ValueMapper valueMapper)
		{
			ValueMapper = valueMapper;
		}

		/// <summary>
		/// Returns -1 when node1 has the larger value, so sorting with this comparison puts the
		/// largest values first; values 5 and 3 give -1, placing the node with 5 ahead.
		/// </summary>
		internal int CompareValue(TreemapNodeInfo node1, TreemapNodeInfo node2)
		{
			// Both values come from each node's DataContext through the mapper, not from any value
			// stored on the node info itself.
			double first = ValueMapper.GetDoubleValue(node1.DataContext);
			double second = ValueMapper.GetDoubleValue(node2.DataContext);
			if (first > second)
			{
				return -1;
			}
			if (first < second)
			{
				return 1;
			}
			// Reached for equal values and also when either value is NaN, because both comparisons
			// are false for NaN, so a NaN node compares equal to any other node.
			return 0;
		}
	}
}
