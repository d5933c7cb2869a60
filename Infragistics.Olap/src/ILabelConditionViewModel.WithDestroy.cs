/*
 * Editable label condition holding a chosen level, a label condition and a text value, with
 * IsComplete, UpdateExpression and Destroy around its IFilterExpression.
 */
using System.Collections.Generic;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	public interface ILabelConditionViewModel
	{

		IFilterExpression Expression { get; }

		IFilterViewModel FilterViewModel { get; }
		IEnumerable<ILevel> Levels { get; }
		ILevel SelectedLevel { get; set; }

		IEnumerable<LabelFilterConditionWrapper> LabelFilterConditions { get; }
		LabelFilterConditionWrapper SelectedLabelFilterCondition { get; set; }
		string Value { get; set; }

		bool IsComplete { get; }

		void UpdateExpression();

		void Destroy();
	}
}
