using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repository for operations, with a query for operations not yet assigned to a class.
    /// </summary>
    public interface IOperacionesRepository : IRepositoryV2<OperacionesDto>
	{
		/// <summary>
		/// Obtiene las operaciones que no estan asignadas a una clase
		/// </summary>
		List<OperacionesDto> GetLibres();
	}
}
