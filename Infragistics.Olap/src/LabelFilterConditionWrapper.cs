using System.Text;

namespace Infragistics.Olap
{
    /// <summary>
    /// Base class for wrapping <see cref="LabelFilterCondition"/> objects for localization
    /// </summary>
    public abstract class LabelFilterConditionWrapper
    {
        /// <summary>
        /// Returns order of the display for the wrapper
        /// </summary>
        public abstract int Order { get; }

        /// <summary>
        /// Returns the localized string for the <see cref="LabelFilterCondition"/> wrapped by the <see cref="LabelFilterConditionWrapper"/>
        /// </summary>
        public abstract string DisplayName { get; }

        /// <summary>
        /// Gets a <see cref="LabelFilterCondition"/> based upon the subclass
        /// </summary>
        public abstract LabelFilterCondition Condition { get; }

        
        /// <summary>
        /// Gets the corresponding <see cref="LabelFilterConditionWrapper"/> for the incoming <see cref="LabelFilterCondition"/>
        /// </summary>
        public static LabelFilterConditionWrapper Resolve(LabelFilterCondition condition)
        {
            // Each call returns a new wrapper instance, so wrappers compare by reference and not
            // by condition.
            switch (condition)
            {
                case LabelFilterCondition.Equals:
                    return new EqualsLabelFilterConditionWrapper();
                case LabelFilterCondition.DoesNotEqual:
                    return new DoesNotEqualLabelFilterConditionWrapper();
                case LabelFilterCondition.BeginsWith:
                    return new BeginsWithLabelFilterConditionWrapper();
                case LabelFilterCondition.DoesNotBeginWith:
                    return new DoesNotBeginWithLabelFilterConditionWrapper();
                case LabelFilterCondition.EndsWith:
                    return new EndsWithLabelFilterConditionWrapper();
                case LabelFilterCondition.DoesNotEndWith:
                    return new DoesNotEndWithLabelFilterConditionWrapper();
                case LabelFilterCondition.Contains:
                    return new ContainsLabelFilterConditionWrapper();
                case LabelFilterCondition.DoesNotContain:
                    return new DoesNotContainLabelFilterConditionWrapper();
                case LabelFilterCondition.GreaterThan:
                    return new GreaterThanLabelFilterConditionWrapper();
                case LabelFilterCondition.GreaterThanOrEqualTo:
                    return new GreaterThanOrEqualToLabelFilterConditionWrapper();
                case LabelFilterCondition.LessThan:
                    return new LessThanLabelFilterConditionWrapper();
                case LabelFilterCondition.LessThanOrEqualTo:
                    return new LessThanOrEqualToLabelFilterWrapper();
                case LabelFilterCondition.Between:
                    return new BetweenLabelFilterConditionWrapper();
                case LabelFilterCondition.NotBetween:
                    return new NotBetweenLabelFilterConditionWrapper();
                // Any condition not listed yields null; callers that add the result unchecked will
                // then hold null entries.
                default:
                    return null;
            }
        }
    }

    /// <summary>
    /// Concrete class for wrapping an <see cref="LabelFilterCondition.Equals"/> condition
    /// </summary>
    public class EqualsLabelFilterConditionWrapper : LabelFilterConditionWrapper
    {

        /// <summary>
        /// Returns a value used to order the conditions
        /// </summary>
        public override int Order
        {
            // Order values run from 1 to 14 in the same sequence as Resolve; the label view model
            // sorts the choices by these values.
            get { return 1; }
        }

        /// <summary>
        /// Returns the diplay text for the wrapped condition
        /// </summary>
        public override string DisplayName
        {
            // Text is looked up on each read, so it follows the current resource culture.
            get { return SR.GetString("AF_Equals"); }
        }

        /// <summary>
        /// Returns the <see cref="LabelFilterCondition.Equals"/> condition
        /// </summary>
        public override LabelFilterCondition Condition
        {
            get { return LabelFilterCondition.Equals; }
        }
    }

    /// <summary>
    /// Concrete class for wrapping an <see cref="LabelFilterCondition.DoesNotEqual"/> condition
    /// </summary>
    public class DoesNotEqualLabelFilterConditionWrapper : LabelFilterConditionWrapper
    {

        /// <summary>
        /// Returns a value used to order the conditions
        /// </summary>
        public override int Order
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the diplay text for the wrapped condition
        /// </summary>
        public override string DisplayName
        {
            get { return SR.GetString("AF_DoesNotEqual"); }
        }

        /// <summary>
        /// Returns the <see cref="LabelFilterCondition.DoesNotEqual"/> condition
        /// </summary>
        public override LabelFilterCondition Condition
        {
            get { return LabelFilterCondition.DoesNotEqual; }
        }
    }

    /// <summary>
    /// Concrete class for wrapping an <see cref="LabelFilterCondition.BeginsWith"/> condition
    /// </summary>
    public class BeginsWithLabelFilterConditionWrapper : LabelFilterConditionWrapper
    {

        /// <summary>
        /// Returns a value used to order the conditions
        /// </summary>
        public override int Order
        {
            get { return 3; }
        }

        /// <summary>
        /// Returns the diplay text for the wrapped condition
        /// </summary>
        public override string DisplayName
        {
            get { return SR.GetString("AF_BeginsWith"); }
        }

        /// <summary>
        /// Returns the <see cref="LabelFilterCondition.BeginsWith"/> condition
        /// </summary>
        public override LabelFilterCondition Condition
        {
            get { return LabelFilterCondition.BeginsWith; }
        }
    }

    /// <summary>
    /// Concrete class for wrapping an <see cref="LabelFilterCondition.DoesNotBeginWith"/> condition
    /// </summary>
    public class DoesNotBeginWithLabelFilterConditionWrapper : LabelFilterConditionWrapper
    {

        /// <summary>
        /// Returns a value used to order the conditions
        /// </summary>
        public override int Order
        {
            get { return 4; }
        }

        /// <summary>
        /// Returns the diplay text for the wrapped condition
        /// </summary>
        public override string DisplayName
        {
            get { return SR.GetString("AF_DoesNotBeginWith"); }
        }

        /// <summary>
        /// Returns the <see cref="LabelFilterCondition.DoesNotBeginWith"/> condition
        /// </summary>
        public override LabelFilterCondition Condition
        {
            get { return LabelFilterCondition.DoesNotBeginWith; }
        }
    }

    /// <summary>
    /// Concrete class for wrapping an <see cref="LabelFilterCondition.EndsWith"/> condition
    /// </summary>
    public class EndsWithLabelFilterConditionWrapper : LabelFilterConditionWrapper
    {

        /// <summary>
        /// Returns a value used to order the conditions
        /// </summary>
        public override int Order
        {
            get { return 5; }
        }

        /// <summary>
        /// Returns the diplay text for the wrapped condition
        /// </summary>
        public override string DisplayName
        {
            get { return SR.GetString("AF_EndsWith"); }
        }


        /// <summary>
        /// Returns the <see cref="LabelFilterCondition.EndsWith"/> condition
        /// </summary>
        public override LabelFilterCondition Condition
        {
            get { return LabelFilterCondition.EndsWith; }
        }
    }

    /// <summary>
    /// Concrete class for wrapping an <see cref="LabelFilterCondition.DoesNotEndWith"/> condition
    /// </summary>
    public class DoesNotEndWithLabelFilterConditionWrapper : LabelFilterConditionWrapper
    {

        /// <summary>
        /// Returns a value used to order the conditions
        /// </summary>
        public override int Order
        {
            get { return 6; }
        }

        /// <summary>
        /// Returns the diplay text for the wrapped condition
        /// </summary>
        public override string DisplayName
        {
            get { return SR.GetString("AF_DoesNotEndWith"); }
        }

        /// <summary>
        /// Returns the <see cref="LabelFilterCondition.DoesNotEndWith"/> condition
        /// </summary>
        public override LabelFilterCondition Condition
        {
            get { return LabelFilterCondition.DoesNotEndWith; }
        }
    }
    /// <summary>
    /// Concrete class for wrapping an <see cref="LabelFilterCondition.Contains"/> condition
    /// </summary>
    public class ContainsLabelFilterConditionWrapper : LabelFilterConditionWrapper
    {

        /// <summary>
        /// Returns a value used to order the conditions
        /// </summary>
        public override int Order
        {
            get { return 7; }
        }

        /// <summary>
        /// Returns the diplay text for the wrapped condition
        /// </summary>
        public override string DisplayName
        {
            get { return SR.GetString("AF_Contains"); }
        }

        /// <summary>
        /// Returns the <see cref="LabelFilterCondition.Contains"/> condition
        /// </summary>
        public override LabelFilterCondition Condition
        {
            get { return LabelFilterCondition.Contains; }
        }
    }

    /// <summary>
    /// Concrete class for wrapping an <see cref="LabelFilterCondition.DoesNotContain"/> condition
    /// </summary>
    public class DoesNotContainLabelFilterConditionWrapper : LabelFilterConditionWrapper
    {

        /// <summary>
        /// Returns a value used to order the conditions
        /// </summary>
        public override int Order
        {
            get { return 8; }
        }

        /// <summary>
        /// Returns the diplay text for the wrapped condition
        /// </summary>
        public override string DisplayName
        {
            get { return SR.GetString("AF_DoesNotContain"); }
        }

        /// <summary>
        /// Returns the <see cref="LabelFilterCondition.DoesNotContain"/> condition
        /// </summary>
        public override LabelFilterCondition Condition
        {
            get { return LabelFilterCondition.DoesNotContain; }
        }
    }

    /// <summary>
    /// Concrete class for wrapping an <see cref="LabelFilterCondition.GreaterThan"/> condition
    /// </summary>
    public class GreaterThanLabelFilterConditionWrapper : LabelFilterConditionWrapper
    {

        /// <summary>
        /// Returns a value used to order the conditions
        /// </summary>
        public override int Order
        {
            get { return 9; }
        }

        /// <summary>
        /// Returns the diplay text for the wrapped condition
        /// </summary>
        public override string DisplayName
        {
            get { return SR.GetString("AF_GreaterThan"); }
        }

        /// <summary>
        /// Returns the <see cref="LabelFilterCondition.GreaterThan"/> condition
        /// </summary>
        public override LabelFilterCondition Condition
        {
            get { return LabelFilterCondition.GreaterThan; }
        }
    }

    /// <summary>
    /// Concrete class for wrapping an <see cref="LabelFilterCondition.GreaterThanOrEqualTo"/> condition
    /// </summary>
    public class GreaterThanOrEqualToLabelFilterConditionWrapper : LabelFilterConditionWrapper
    {

        /// <summary>
        /// Returns a value used to order the conditions
        /// </summary>
        public override int Order
        {
            get { return 10; }
        }

        /// <summary>
        /// Returns the diplay text for the wrapped condition
        /// </summary>
        public override string DisplayName
        {
            get { return SR.GetString("AF_GreaterThanOrEqualTo"); }
        }

        /// <summary>
        /// Returns the <see cref="LabelFilterCondition.GreaterThanOrEqualTo"/> condition
        /// </summary>
        public override LabelFilterCondition Condition
        {
            get { return LabelFilterCondition.GreaterThanOrEqualTo; }
        }
    }

    /// <summary>
    /// Concrete class for wrapping an <see cref="LabelFilterCondition.LessThan"/> condition
    /// </summary>
    public class LessThanLabelFilterConditionWrapper : LabelFilterConditionWrapper
    {

        /// <summary>
        /// Returns a value used to order the conditions
        /// </summary>
        public override int Order
        {
            get { return 11; }
        }

        /// <summary>
        /// Returns the diplay text for the wrapped condition
        /// </summary>
        public override string DisplayName
        {
            get { return SR.GetString("AF_LessThan"); }
        }

        /// <summary>
        /// Returns the <see cref="LabelFilterCondition.LessThan"/> condition
        /// </summary>
        public override LabelFilterCondition Condition
        {
            get { return LabelFilterCondition.LessThan; }
        }
    }

    /// <summary>
    /// Concrete class for wrapping an <see cref="LabelFilterCondition.LessThanOrEqualTo"/> condition
    /// </summary>
    public class LessThanOrEqualToLabelFilterWrapper : LabelFilterConditionWrapper
    {

        /// <summary>
        /// Returns a value used to order the conditions
        /// </summary>
        public override int Order
        {
            get { return 12; }
        }

        /// <summary>
        /// Returns the diplay text for the wrapped condition
        /// </summary>
        public override string DisplayName
        {
            get { return SR.GetString("AF_LessThanOrEqualTo"); }
        }


        /// <summary>
        /// Returns the <see cref="LabelFilterCondition.LessThanOrEqualTo"/> condition
        /// </summary>
        public override LabelFilterCondition Condition
        {
            get { return LabelFilterCondition.LessThanOrEqualTo; }
        }
    }

    /// <summary>
    /// Concrete class for wrapping an <see cref="LabelFilterCondition.Between"/> condition
    /// </summary>
    public class BetweenLabelFilterConditionWrapper : LabelFilterConditionWrapper
    {

        /// <summary>
        /// Returns a value used to order the conditions
        /// </summary>
        public override int Order
        {
            // Between and NotBetween keep the highest orders, so they would sort last if they were
            // ever offered.
            get { return 13; }
        }

        /// <summary>
        /// Returns the diplay text for the wrapped condition
        /// </summary>
        public override string DisplayName
        {
            get { return SR.GetString("AF_Between"); }
        }

        /// <summary>
        /// Returns the <see cref="LabelFilterCondition.Between"/> condition
        /// </summary>
        public override LabelFilterCondition Condition
        {
            get { return LabelFilterCondition.Between; }
        }
    }

    /// <summary>
    /// Concrete class for wrapping an <see cref="LabelFilterCondition.NotBetween"/> condition
    /// </summary>
    public class NotBetweenLabelFilterConditionWrapper : LabelFilterConditionWrapper
    {

        /// <summary>
        /// Returns a value used to order the conditions
        /// </summary>
        public override int Order
        {
            get { return 14; }
        }

        /// <summary>
        /// Returns the diplay text for the wrapped condition
        /// </summary>
        public override string DisplayName
        {
            get { return SR.GetString("AF_NotBetween"); }
        }

        /// <summary>
        /// Returns the <see cref="LabelFilterCondition.NotBetween"/> condition
        /// </summary>
        public override LabelFilterCondition Condition
        {
            get { return LabelFilterCondition.NotBetween; }
        }
    }
}
