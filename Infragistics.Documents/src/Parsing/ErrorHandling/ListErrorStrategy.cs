/*
 * Combines several strategies into one: RepairParser asks each in array order and returns the
 * first result other than NotHandled, so later strategies are only asked when earlier ones
 * decline. An empty array, or one whose strategies all decline, gives NotHandled.
 */
namespace Infragistics.Documents.Parsing.ErrorHandling
{
    internal class ListErrorStrategy : ErrorStrategyBase
    {
        #region Private Variables

        private readonly ErrorStrategyBase[] _errorStrategies;

        #endregion Private Variables

        #region Constructor

        public ListErrorStrategy(params ErrorStrategyBase[] errorStrategies)
        {
            _errorStrategies = errorStrategies;
        }

        #endregion Constructor

        #region Base class overrides

        public override ErrorRepairResult RepairParser(GLRParser parser)
        {
            for (int i = 0; i < _errorStrategies.Length; i++)
            {
                ErrorRepairResult result = _errorStrategies[i].RepairParser(parser);
                if (result != ErrorRepairResult.NotHandled)
                    return result;
            }

            return ErrorRepairResult.NotHandled;
        }

        #endregion Base class overrides
    }
}
