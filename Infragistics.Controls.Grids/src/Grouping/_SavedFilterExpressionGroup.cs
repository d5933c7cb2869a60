/*
 * Plain data holders for saved condition filters: a group keeps the logical operator joining its
 * expressions, the expressions themselves, and whether it holds value or label conditions. Each
 * expression records a level, condition and hierarchy unique name; label conditions add a string
 * value, value conditions add a measure name and a numeric value, and the top variant adds an
 * IsTop flag.
 */
using System;
using System.Collections.Generic;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids.Grouping
{
	#region SavedFilterExpressionGroupType Enum
	internal enum SavedFilterExpressionGroupType
	{
		/// <summary>
		/// Explicit values start at 1, so a GroupType left at its default of 0 matches neither
		/// member.
		/// </summary>
		ValueConditionGroup = 1,

		LabelConditionGroup = 2
	}
	#endregion

	#region SavedFilterExpressionGroup Class
	internal class SavedFilterExpressionGroup
	{
		#region Constructor
		internal SavedFilterExpressionGroup()
		{
			this.Expressions = new List<SavedFilterExpressionBase>();
		}
		#endregion

		#region Public Properties
		internal LogicalFilterExpressionGroupOperator Operator{get;set;}
		/// <summary>
		/// The constructor creates this list empty and its setter is private, so callers add to it
		/// rather than replace it.
		/// </summary>
		internal List<SavedFilterExpressionBase> Expressions{get;private set;}
		
		/// <summary>
		/// Specifies the type of the saved condition filter.
		/// </summary>
		/// <remarks>
		/// Use one of the values from the groups on top of this file.
		/// </remarks>
		internal SavedFilterExpressionGroupType GroupType{get;set;}
		#endregion
	}
	#endregion

	#region SavedFilterExpressionBase Class
	internal abstract class SavedFilterExpressionBase
	{
		#region Public Properties
		internal string LevelUniqueName { get; set; }
		internal string Condition { get; set; }
		internal string HierarchyUniqueName { get; set; }
		#endregion
	}
	#endregion

	#region SavedLabelConditionExpression Class
	internal class SavedLabelConditionExpression : SavedFilterExpressionBase
	{
		#region Constructor
		internal SavedLabelConditionExpression()
		{
		}
		#endregion

		#region Public Properties
		internal string Value { get; set; } 
		#endregion
	}
	#endregion

	#region SavedValueConditionExpression Class
	internal class SavedValueConditionExpression : SavedFilterExpressionBase
	{
		#region Constructor
		internal SavedValueConditionExpression()
		{
		}
		#endregion

		#region Public Properties
		internal string MeasureName { get; set; }
		internal double Value { get; set; } 
		#endregion
	}
	#endregion

	#region SavedTopValueConditionExpression Class
	internal class SavedTopValueConditionExpression : SavedValueConditionExpression
	{
		#region Constructor
		internal SavedTopValueConditionExpression()
		{
		}
		#endregion

		#region Public Properties
		internal bool IsTop { get; set; } 
		#endregion
	}
	#endregion
}
