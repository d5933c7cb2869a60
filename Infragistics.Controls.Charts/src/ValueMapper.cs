using System;
using System.Text;
using System.Windows;
using System.Reflection;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a class that maps node values to properties of visual elements.
	/// </summary>
	[DesignTimeVisible(false)]
	public abstract class ValueMapper : FrameworkElement
	{
		/// <summary>
		/// Set through ValueMapperCollection.Treemap or InsertItem; while null, property changes
		/// trigger no remapping.
		/// </summary>
		XamTreemap _treemap;

		#region Dependency Properties

		/// <summary>
		/// Identifies the <see cref="TargetName"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TargetNameProperty = DependencyProperty.Register(
			"TargetName", typeof(string), typeof(ValueMapper), new PropertyMetadata(null, OnTargetNameChanged));

		/// <summary>
		/// Gets/sets the name of the target visual object.
		/// </summary>
		public string TargetName
		{
			get
			{
				return (string)GetValue(TargetNameProperty);
			}
			set
			{
				SetValue(TargetNameProperty, value);
			}
		}

		private static void OnTargetNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as ValueMapper).OnTargetNameChanged(e.OldValue as string, e.NewValue as string);
		}

		private void OnTargetNameChanged(string oldValue, string newValue)
		{
			// Passes this mapper together with every other mapper on the same TargetProperty, so
			// those can reapply after this one's values are reset.
			if (Treemap != null)
				Treemap.UpdateMappings(GetOldMappers(TargetProperty));
		}

		/// <summary>
		/// Identifies the <see cref="TargetProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TargetPropertyProperty = DependencyProperty.Register(
			"TargetProperty", typeof(string), typeof(ValueMapper), new PropertyMetadata(null, OnTargetPropertyChanged));

		/// <summary>
		/// Gets/sets the name of the target visual property.
		/// </summary>
		public string TargetProperty
		{
			get
			{
				return (string)GetValue(TargetPropertyProperty);
			}
			set
			{
				SetValue(TargetPropertyProperty, value);
			}
		}

		private static void OnTargetPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as ValueMapper).OnTargetPropertyChanged(e.OldValue as string, e.NewValue as string);
		}

		private void OnTargetPropertyChanged(string oldValue, string newValue)
		{
			// Uses the old property name, since the mappers that share the previously targeted
			// property are the ones that need to reapply.
			if (Treemap != null)
				Treemap.UpdateMappings(GetOldMappers(oldValue));
		}

		/// <summary>
		/// Identifies the <see cref="ValueTypeName"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ValueTypeNameProperty = DependencyProperty.Register("ValueTypeName",
			typeof(string), typeof(ValueMapper), new PropertyMetadata(null, OnValueTypeNameChanged));

		/// <summary>
		/// Gets/sets the definition of the object where the mapped value is found.
		/// </summary>
		public string ValueTypeName
		{
			get
			{
				return (string)GetValue(ValueTypeNameProperty);
			}
			set
			{
				SetValue(ValueTypeNameProperty, value);
			}
		}

		private static void OnValueTypeNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as ValueMapper).OnValueTypeNameChanged(e.OldValue as string, e.NewValue as string);
		}

		private void OnValueTypeNameChanged(string oldValue, string newValue)
		{
			if (Treemap != null)
				Treemap.UpdateMappings(GetOldMappers(TargetProperty));
		}

		/// <summary>
		/// Identifies the <see cref="ValuePath"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ValuePathProperty = DependencyProperty.Register("ValuePath",
			typeof(string), typeof(ValueMapper), new PropertyMetadata(string.Empty, OnValuePathChanged));

		/// <summary>
		/// Gets/sets the path to the value to be mapped.
		/// </summary>
		public string ValuePath
		{
			get
			{
				return (string)GetValue(ValuePathProperty);
			}
			set
			{
				SetValue(ValuePathProperty, value);
			}
		}

		private static void OnValuePathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as ValueMapper).OnValuePathChanged(e.OldValue as string, e.NewValue as string);
		}

		private void OnValuePathChanged(string oldValue, string newValue)
		{
			if (Treemap != null)
				Treemap.UpdateMappings(GetOldMappers(TargetProperty));
		}

		/// <summary>
		/// Identifies the <see cref="MappingMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MappingModeProperty = DependencyProperty.Register("MappingMode",
			typeof(MappingMode), typeof(ValueMapper), new PropertyMetadata(MappingMode.LeafNodesOnly, OnMappingModeChanged));

		/// <summary>
		/// Gets/sets the mapping mode for nodes.
		/// </summary>
		public MappingMode MappingMode
		{
			get
			{
				return (MappingMode)GetValue(MappingModeProperty);
			}
			set
			{
				SetValue(MappingModeProperty, value);
			}
		}

		private static void OnMappingModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as ValueMapper).OnMappingModeChanged((MappingMode)e.OldValue, (MappingMode)e.NewValue);
		}

		private void OnMappingModeChanged(MappingMode oldValue, MappingMode newValue)
		{
			if (Treemap != null)
				Treemap.UpdateMappings(GetOldMappers(TargetProperty));
		}

		#endregion // Dependency Properties

		#region Properties

		/// <summary>
		/// Gets the treemap associated with this mapper.
		/// </summary>
		public XamTreemap Treemap
        {
			get
			{
				return _treemap;
			}
			internal set
			{
				_treemap = value;
			}
		}

		/// <summary>
		/// Indicates whether this mapper is grouping specific.
		/// </summary>
		internal virtual bool IsGroupMapping
        {
			get
			{
				return false;
			}
		}

		#endregion // Properties

		#region Public Methods

		/// <summary>
		/// Method to map after object value for a node.
		/// </summary>
		/// <param name="node"></param>
		public abstract void MapValue(TreemapNode node);

		/// <summary>
		/// Method to reset the after effects of a mapping.
		/// </summary>
		/// <param name="node"></param>
		public abstract void ResetValue(TreemapNode node);

		#endregion // Public Methods

		#region Internal Methods


		/// <summary>
		/// Returns null for an empty ValuePath, an unknown property or a data object whose type
		/// name differs from ValueTypeName. dataContext must not be null.
		/// </summary>
		internal object GetObjectValue(object dataContext)
		{
			// get the number from the supplied value path
			object relValue = null;
			if (!string.IsNullOrEmpty(ValuePath))
			{
				Type type = dataContext.GetType();

				// ignore items that aren't the specified type
				if (!String.IsNullOrEmpty(ValueTypeName) && type.Name != ValueTypeName)
					return null;

				PropertyInfo propInfo = type.GetProperty(ValuePath);
				if (propInfo != default(PropertyInfo))
					relValue = propInfo.GetValue(dataContext, null);
			}

			return relValue;
		}

		internal double GetDoubleValue(object dataContext)
		{
			if (dataContext != null)
			{
				object objValue = GetObjectValue(dataContext);

				Double dblValue = double.NaN;

				// double and int are unboxed directly; other IConvertible values such as decimal
				// or a numeric string go through Convert.
				if (objValue is double)
					dblValue = (double)(objValue);
				else if (objValue is int)
					dblValue = (int)(objValue);
				else if (objValue is IConvertible)
				{
					try
					{
						// Throws for a value that cannot be converted, such as a non-numeric
						// string, instead of giving NaN; a non-IConvertible object gives NaN.
						dblValue = Convert.ToDouble(objValue);
					}
					catch
					{
						throw new ArgumentException(string.Format(SR.GetString("NonNumericValue"),
							ValuePath, dataContext.GetType().Name));
					}
				}

				return dblValue;
			}

			return double.NaN;
		}

		internal void SetTargetValue(TreemapNode node, object value)
		{
			// The node itself is the target unless TargetName is set. A name that cannot be found
			// gives null and nothing is mapped.
			FrameworkElement target = FindTargetElement(node);

			if (target != null && !string.IsNullOrEmpty(TargetProperty))
			{
				// get the type
				PropertyInfo targetPropInfo = FindTargetProperty(target);

                // Returns quietly, without recording anything, when the property does not exist or
                // the value is of the wrong kind.
                if (!IsAssignable(targetPropInfo, value))
                    return;

				// construct a typed value
				object targetValue = ConstructTypedValue(targetPropInfo, value);

				// The value read before the change is kept in MappingInfo so that a reset can
				// restore it.
				object oldValue = targetPropInfo.GetValue(target, null);

				// don't try to change the value if the supplied
				// value doesn't of the correct type
				if (targetValue != null)
					targetPropInfo.SetValue(target, targetValue, null);

				node.NodeInfo.MappingInfos.Add(new MappingInfo()
				{
					TargetElement = target,
					PropInfo = targetPropInfo,
					OldValue = oldValue,
					Value = targetValue,
					Mapper = this
				});
			}
		}

		internal bool ShouldValueMapNode(TreemapNodeInfo node)
		{
			// By default only leaf nodes, those without children, are mapped.
			if (MappingMode == Charts.MappingMode.AllNodes || node.Children.Count == 0)
				return true;

			return false;
		}

		internal virtual void ResetMappingValues()
		{
		}

		internal virtual void PrepareMapping(TreemapNodeInfo nodeInfo)
		{
		}

		internal virtual object ConstructTypedValue(PropertyInfo propInfo, object value)
		{
			return value;
		}

		/// <summary>
		/// Records each child's current value by passing null, which changes nothing but adds a
		/// MappingInfo entry.
		/// </summary>
		internal void RecordChildrenValues(TreemapNodeInfo nodeInfo)
		{
			foreach (TreemapNodeInfo child in nodeInfo.Children)
			{
				if (child.Node != null)
					SetTargetValue(child.Node, null);
			}
		}

		internal void RestoreChildrenValues(TreemapNodeInfo nodeInfo)
		{
			foreach (TreemapNodeInfo child in nodeInfo.Children)
			{
				if (child.Node != null)
					child.ResetMappings(false, new List<ValueMapper>() { this });
			}
		}

		internal virtual bool IsCustomMapper()
		{
			return true;
		}
		#endregion

		#region Private Methods

		private FrameworkElement FindTargetElement(TreemapNode node)
		{
			FrameworkElement target = node;
			if (!string.IsNullOrEmpty(TargetName))
			{
				FrameworkElement htarget = FindNameRecursively(node, TargetName);
				if (htarget != null)
					target = htarget;
				else
					target = null;
			}

			return target;
		}

		private PropertyInfo FindTargetProperty(FrameworkElement targetElement)
		{
			return targetElement.GetType().GetProperty(TargetProperty);
		}

		private FrameworkElement FindNameRecursively(FrameworkElement obj, string name)
		{
			int count = VisualTreeHelper.GetChildrenCount(obj);

			for (int i = 0; i < count; i++)
			{
				FrameworkElement fel = VisualTreeHelper.GetChild(obj, i) as FrameworkElement;
				// The search does not go into NodesPanel, so a name is never matched inside a
				// child node's tile.
				if (fel != null && !(fel is NodesPanel))
				{
					if (fel.Name == name)
						return fel;
					else
					{
						FrameworkElement candidate = FindNameRecursively(fel, name);
						if (candidate != null)
							return candidate;
					}
				}
			}

			return null;
		}

        private bool IsAssignable(PropertyInfo propInfo, object value)
        {
            if (propInfo == null)
                return false;

            if (value == null)
                return true;

            if (propInfo == null)
                return false;

            // Types are compared by name only. Numbers are accepted for CornerRadius, Double and
            // Thickness because ConstructTypedValue or the setter turns them into that type.
            if (propInfo.PropertyType.Name == "CornerRadius" &&
                !(value is CornerRadius) && !(value is double) && !(value is int) && !(value is float))
                return false;

            if (propInfo.PropertyType.Name == "Double" && 
                !(value is double) && !(value is int) && !(value is float))
                return false;

            if (propInfo.PropertyType.Name == "Thickness" && 
                !(value is Thickness) && !(value is double) && !(value is int) && !(value is float))
                return false;

            return true;
        }

        private List<ValueMapper> GetOldMappers(string targetProperty)
        {
            List<ValueMapper> oldMappers = new List<ValueMapper>();
            oldMappers.Add(this);

            if (!string.IsNullOrEmpty(targetProperty))
            {
                // Treemap must be set; the callers check this first.
                foreach (ValueMapper mapper in Treemap.ValueMappers)
                {
                    if (mapper != this && mapper.TargetProperty == targetProperty)
                        oldMappers.Add(mapper);
                }
            }

            return oldMappers;
        }

		#endregion // Private Methods
	}

	/// <summary>
	/// Represents a class that maps node values to properties of visual elements.
	/// </summary>
	public class ValueMapperCollection : ObservableCollection<ValueMapper>
	{
		XamTreemap _treemap;

		/// <summary>
		/// Initializes a new instance of the <see cref="ValueMapperCollection"/> class.
		/// </summary>
		public ValueMapperCollection()
		{
		}

		internal XamTreemap Treemap
		{
			get
			{
				return _treemap;
			}
			set
			{
				_treemap = value;
				// Passes the treemap on to every mapper already in the collection so they can
				// trigger remapping.
				foreach (ValueMapper mapper in this)
				{
					mapper.Treemap = value;
				}
			}
		}

        #region Internal Methods

		internal void ResetMappingValues()
		{
			foreach (ValueMapper mapper in this)
			{
				mapper.ResetMappingValues();
			}
		}

		internal void PrepareMappers(TreemapNodeInfo nodeInfo)
		{
			foreach (ValueMapper mapper in this)
			{
				mapper.PrepareMapping(nodeInfo);
			}
		}

		internal void SetMappers(TreemapNode node)
		{
			foreach (ValueMapper mapper in this)
			{
				if (!mapper.IsGroupMapping)
					mapper.MapValue(node);
			}
		}

		internal void SetGroupMappers(TreemapNode node)
		{
			for(int i = 0; i < Count; i++)
			{
				ValueMapper mapper = this[i];
				// A group mapper runs only if no later mapper with the same TargetProperty has
				// already been applied to the node's children.
				if (mapper.IsGroupMapping && ShouldApplyGroupMapper(mapper as GroupValueMapper, i, node))
					mapper.MapValue(node);
			}
		}

		#endregion // Internal Methods

		#region Private Methods

		private bool ShouldApplyGroupMapper(GroupValueMapper mapper, int mapperIndex, TreemapNode node)
		{
			// A later mapper in the collection takes precedence over an earlier one for the same
			// target property.
			for (int i = mapperIndex + 1; i < Count; i++)
			{
				if (node.NodeInfo.IsMapperAppliedToChildren(this[i]) && mapper.TargetProperty == this[i].TargetProperty)
					return false;
			}

			return true;
		}

		#endregion // Private Methods

		/// <summary>
		/// Overridden, ensures that elements of this collection are properly added to the mapper element collection
		/// of the treemap associated with this collection (via the Treemap value mapper property setter). 
		/// Please see <see cref="Collection&lt;T&gt;.InsertItem(int, T)" />.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="item"></param>
		protected override void InsertItem(int index, ValueMapper item)
		{
			// Set before insertion so that handlers of the change notification see a mapper
			// already attached.
			item.Treemap = Treemap;
			base.InsertItem(index, item);

			// The mapper is added to MappersGrid, presumably so it joins the visual tree, and
			// never twice.
			if (Treemap != null && Treemap.MappersGrid != null && !Treemap.MappersGrid.Children.Contains(item))
				Treemap.MappersGrid.Children.Add(item);
		}
	}
}
