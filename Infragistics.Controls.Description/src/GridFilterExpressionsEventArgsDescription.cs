using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A description of GridFilterExpressionsEventArgs.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class GridFilterExpressionsEventArgsDescription : Description
	{
		/// <summary>
		/// Null until it is set. An empty array and null are stored as distinct values.
		/// </summary>
		private FilterExpressionDescription[] _filterExpressions;

		/// <summary>
		/// Type name, which is also the JavaScript constructor function name.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "GridFilterExpressionsEventArgs";
			}
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public GridFilterExpressionsEventArgsDescription()
		{
		}

		///<summary>
		///A collection of FilterExpression.
		///</summary>
		[ClientName("filterExpressions")]
		public FilterExpressionDescription[] FilterExpressions
		{
			get
			{
				return _filterExpressions;
			}
			set
			{
				_filterExpressions = value;
				// Reassigning the same array still marks the property dirty, because no equality
				// check is made.
				MarkDirty("FilterExpressions");
			}
		}

	}

	/// <summary>
	/// Has the metadata necessary for conversion into JSON
	/// </summary>
	public class GridFilterExpressionsEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				// No nested registration is made, so FilterExpression must be registered elsewhere
				// for conversion.
				FillMetadata(context, _metadata);
			}
		}
		/// <summary>
		/// Fills in the type descriptions
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Each element is converted as a FilterExpression within a FilterExpressionCollection.
			metadata["FilterExpressions"] = "Collection:FilterExpression:FilterExpressionCollection:FilterExpression";
		}

		/// <summary>
		/// Registers the type description with the context
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The name must stay identical to Type and to the metadata registration below.
			context.RegisterDescriptionConstructor("GridFilterExpressionsEventArgs",
				new Func<object>(() => { return new GridFilterExpressionsEventArgsDescription(); })
			);

			context.Register("GridFilterExpressionsEventArgs", _metadata);
		}

	}
}
