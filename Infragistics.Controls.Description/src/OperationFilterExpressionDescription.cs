using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a model for building JS from <see cref="OperationFilterExpression"/> objects.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class OperationFilterExpressionDescription : FilterExpressionDescription
	{
		/// <summary>
		/// Backing fields; every setter below calls MarkDirty with the public property name so the
		/// change is tracked.
		/// </summary>
		private string _propertyName;
		private string _valueRef;
		private FilterExpressionDescription _left;
		private FilterExpressionDescription _right;
		private string _operator;

		/// <summary>
		/// Gets the type of object the description represents.
		/// </summary>
		public override string Type
		{
			get
			{
				// Must stay equal to the key used when registering this expression's factory and
				// metadata.
				return "OperationFilterExpression";
			}
		}
		
		/// <summary>
		/// Gets or sets the PropertyName.
		/// </summary>
		[ClientName("propertyName")]
		public string PropertyName
		{
			get
			{
				return _propertyName;
			}
			set
			{
				_propertyName = value;
				// The string passed to MarkDirty matches the property name and the metadata key,
				// so renaming one means renaming all three.
				MarkDirty("PropertyName");
			}
		}
		
		/// <summary>
		/// Gets or sets the ValueRef.
		/// </summary>
		[ClientName("valueRef")]
		public string ValueRef
		{
			get
			{
				return _valueRef;
			}
			set
			{
				_valueRef = value;
				MarkDirty("ValueRef");
			}
		}
		
		/// <summary>
		/// Gets or sets the Left.
		/// </summary>
		[ClientName("left")]
		public FilterExpressionDescription Left
		{
			get
			{
				return _left;
			}
			set
			{
				_left = value;
				// Left and Right hold nested expressions, so a filter can form a tree of
				// descriptions.
				MarkDirty("Left");
			}
		}
		
		/// <summary>
		/// Gets or sets the Right.
		/// </summary>
		[ClientName("right")]
		public FilterExpressionDescription Right
		{
			get
			{
				return _right;
			}
			set
			{
				_right = value;
				MarkDirty("Right");
			}
		}
		
		/// <summary>
		/// Gets or sets the Operator.
		/// </summary>
		[ClientName("operator")]
		public string Operator
		{
			get
			{
				return _operator;
			}
			set
			{
				_operator = value;
				MarkDirty("Operator");
			}
		}
	}
}
