/*
 * Tests whether one property grid item passes a filter condition that may be a single condition or
 * a tree of nested groups. ItemFilterConditionEvaluator walks the tree while keeping a stack of
 * operand sources. Each condition takes its own source, or else inherits the nearest enclosing
 * one, starting from the property name, and that source picks which text field of the item is
 * compared. ItemEvaluationContext supplies the comparison settings for every test.
 */
namespace Infragistics.Controls.Editors {
    using System;
    using System.Collections.Generic;
    using Infragistics.Windows.Controls;

    /// <summary>
    /// Comparisons ignore case and treat values as strings; no value list or current value is
    /// supplied.
    /// </summary>
    internal class ItemEvaluationContext : ConditionEvaluationContext {
        public override IEnumerable<ValueEntry> AllValues { get { return null; } }

        public override ValueEntry CurrentValue { get { return null; } }

        public override bool IgnoreCase { get { return true; } }
        public override Type PreferredComparisonDataType { get { return typeof(string); } }
    }

    internal class ItemFilterConditionEvaluator {
        private PropertyGridItem _item;
        private Stack<PropertyGridFilterOperandSource> _operandSource;
        private ItemEvaluationContext _itemEvaluationContext;
        internal ItemFilterConditionEvaluator(PropertyGridItem item) {
            _item = item;
            _itemEvaluationContext = new ItemEvaluationContext();
        }
        /// <summary>
        /// A null condition matches every item.
        /// </summary>
        internal bool EvaluateFilterCondition(ICondition filterCondition) {
            if (filterCondition == null) {
                return true;
            }
            // A new stack is made per call and seeded with PropertyName, so conditions and groups
            // that carry no operand source compare against the property name.
            _operandSource = new Stack<PropertyGridFilterOperandSource>(3);
            _operandSource.Push(PropertyGridFilterOperandSource.PropertyName);
            bool result;
            ConditionGroup conditionGroup = filterCondition as ConditionGroup;
            if (conditionGroup != null) {
                result = EvaluateConditionGroup(conditionGroup);
            } else {
                result = EvaluateCondition(filterCondition);
            }
            _operandSource.Pop();
            return result;
        }
        private bool EvaluateCondition(ICondition condition) {
            // Push this condition's own source, or repeat the inherited one, so Peek below sees
            // the source in effect and nested conditions can inherit it.
            _operandSource.Push(GetOperandSource(condition, _operandSource.Peek()));
            bool result = true;
            object valueToMatch;
            // When the item has no value for the source, the condition is not run and counts as a
            // match; for example a PropertyName test on a category item returns true.
            if (TryGetValueToMatch(_item, _operandSource.Peek(), out valueToMatch)) {
                result = condition.IsMatch(valueToMatch, _itemEvaluationContext);
            }
            _operandSource.Pop();
            return result;
        }
        private bool EvaluateConditionGroup(ConditionGroup conditionGroup) {
            _operandSource.Push(GetOperandSource(conditionGroup, _operandSource.Peek()));
            // An And group starts true and an Or group starts false, so an empty And group matches
            // and an empty Or group does not.
            bool isOr = conditionGroup.LogicalOperator == LogicalOperator.Or;
            bool result = !isOr;
            foreach (ICondition condition in conditionGroup) {
                ConditionGroup childGroup = condition as ConditionGroup;
                bool matches = childGroup != null ? EvaluateConditionGroup(childGroup) : EvaluateCondition(condition);
                // Evaluation stops at the first deciding child: Or children [false, true] stop at
                // the second and return true.
                if (isOr) {
                    if (matches) {
                        result = true;
                        break;
                    }
                } else if (!matches) {
                    result = false;
                    break;
                }
            }
            _operandSource.Pop();
            return result;
        }
        /// <summary>
        /// The three condition types are checked in order; any other condition keeps the inherited
        /// source.
        /// </summary>
        private PropertyGridFilterOperandSource GetOperandSource(ICondition condition, PropertyGridFilterOperandSource defaultValue) {
            PropertyGridComparisonCondition comparisonCondition = condition as PropertyGridComparisonCondition;
            if (comparisonCondition != null) {
                return comparisonCondition.OperandSource;
            }
            PropertyGridComplementCondition complementCondition = condition as PropertyGridComplementCondition;
            if (complementCondition != null) {
                return complementCondition.OperandSource;
            }
            PropertyGridConditionGroup conditionGroup = condition as PropertyGridConditionGroup;
            if (conditionGroup != null) {
                return conditionGroup.OperandSource;
            }
            return defaultValue;
        }
        private bool TryGetValueToMatch(PropertyGridItem item, PropertyGridFilterOperandSource operandSource, out object valueToMatch) {
            valueToMatch = null;
            switch (operandSource) {
                // For items that are not property items, the display name serves as the category
                // name.
                case PropertyGridFilterOperandSource.CategoryName:
                    if (item is PropertyGridPropertyItem) {
                        valueToMatch = ((PropertyGridPropertyItem)item).CategoryName;
                    } else {
                        valueToMatch = item.DisplayName;
                    }
                    return true;
                case PropertyGridFilterOperandSource.Description:
                    valueToMatch = item.Description;
                    return true;
                case PropertyGridFilterOperandSource.DisplayName:
                    valueToMatch = item.DisplayName;
                    return true;
                // Only property items have a property name; for any other item this returns false,
                // so the condition is skipped.
                case PropertyGridFilterOperandSource.PropertyName:
                    if (item is PropertyGridPropertyItem) {
                        valueToMatch = ((PropertyGridPropertyItem)item).PropertyName;
                        return true;
                    }
                    return false;
                default:
                    return false;
            }
        }
    }
}
