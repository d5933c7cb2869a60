/*
 * Declares the user repository contract, extending the generic base for UsersDto with two
 * user-specific operations.
 */
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface IUsersRepository : IRepositoryV2<UsersDto> 
    {
        /// <summary>
        /// Returns one UsersDto for the given codigo string. This method adds a lookup by that key
        /// beyond whatever the generic base declares.
        /// </summary>
        UsersDto GetByUsuarioBeldeDex(string codigo);

        /// <summary>
        /// Takes a numeric codigo together with login and operario strings, and returns the check
        /// result as an EnlaceUsuarioOperarioComprobacionDto, not as a bool.
        /// </summary>
        EnlaceUsuarioOperarioComprobacionDto ComprobarEnlaceOperario(int codigo, string login, string operario);
    }
}
