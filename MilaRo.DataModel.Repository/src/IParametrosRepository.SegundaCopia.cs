/*
 * Repository for ParametrosDto with a getter that takes no arguments and returns a single record.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface IParametrosRepository : IRepository<ParametrosDto>
    {
        ParametrosDto GetParametros();
    }
}
