/*
 * Editable value condition on a measure: a chosen hierarchy, level, condition and value, validated
 * through IDataErrorInfo, with both a value expression and a top-value expression.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	public interface IValueConditionViewModel : INotifyPropertyChanged, IDataErrorInfo
	{
		IMeasure Measure { get; }
		ValueConditionExpression ValueExpression { get; }
		TopValueConditionExpression TopValueExpression { get; }
		IEnumerable<IHierarchy> Hierarchies { get; }
		IHierarchy SelectedHierarchy { get; set; }
		IEnumerable<ILevel> Levels { get; }
		ILevel SelectedLevel { get; set; }
		IEnumerable<ValueFilterConditionWrapper> ValueFilterConditions { get; }
		ValueFilterConditionWrapper SelectedValueFilterCondition { get; set; }
		/// <summary>
		/// A read-only nullable number, while input is set through the TextValue string.
		/// </summary>
		double? Value { get; }
		string TextValue { get; set; }
		bool IsComplete { get; }

		void UpdateExpression();

		void Destroy();
	}
}
