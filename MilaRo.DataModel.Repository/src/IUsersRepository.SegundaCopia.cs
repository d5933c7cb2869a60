/*
 * Adds one UsersDto lookup by a string code to IRepositoryV2.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	public interface IUsersRepository : IRepositoryV2<UsersDto>
	{
		UsersDto GetByUsuarioBeldeDex(string codigo);
	}
}
