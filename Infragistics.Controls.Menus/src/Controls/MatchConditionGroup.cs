using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace Infragistics.Controls
{
    /// <summary>
    /// Represents a group of MatchConditions that can be evaluated against an object
    /// </summary>
    [ContentProperty("Conditions")]
    public class MatchConditionGroup : IMatchCondition 
    {
        #region Fields
        private ObservableCollection<IMatchCondition> _conditions;
        #endregion // Fields

        #region Constructors
        /// <summary>
        /// Creates a new instance of a match condition group
        /// </summary>
        public MatchConditionGroup()
        {
            this._conditions = new ObservableCollection<IMatchCondition>();
        }
        #endregion

        #region Public Members

        /// <summary>
        /// A collection of match conditions.
        /// </summary>
        public ObservableCollection<IMatchCondition> Conditions
        {
            get
            {
                return this._conditions;
            }
        }

        /// <summary>
        /// Whether or not the object must pass all the criteria in the Conditions collection.  If set to false the item by pass a single
        /// condition to be deemed a match.
        /// </summary>
        public bool MustMatchAll
        {
            get;
            set;
        }

        /// <summary>
        /// Evaluates whether or not the specified item meets the criteria for this match group.
        /// </summary>
        /// <param name="item">The object to examine</param>
        /// <returns>True if the criteria is met; othewise false</returns>
        public virtual bool IsMatch(object item)
        {
            // With MustMatchAll set, the first failing condition decides false. Otherwise, the
            // first passing condition decides true.
            bool matchedAll = this.MustMatchAll;


            foreach (IMatchCondition condition in this._conditions)
            {
                if(condition.IsMatch(item))
                {
                    if(matchedAll)
                    {
                        continue;
                    }

                    return true;
                }
                if(matchedAll)
                {
                    return false;
                }
            }
            
            if(matchedAll)
            {
                return true;
            }

            // An empty group matches every item in either mode. A non-empty group in any-mode with
            // no passing condition does not match.
            return this._conditions.Count == 0;
        }

        #endregion // Public Members
    }

  
}
