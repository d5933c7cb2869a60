/*
 * Extends IRepository over GridsPanelesDto with configurations and favourites filtered by
 * nombreAplicacion. Save returns a GridsPanelesDto, Delete takes a long id, and MarcarFavorito
 * returns a string.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IGridsPanelesRepository : IRepository<GridsPanelesDto>
	{
		IEnumerable<GridsPanelesDto> GetConfiguraciones(string nombreAplicacion, string idUsuario);

		GridsPanelesDto Save(GridsPanelesDto dto);

		bool Delete(long id);

		IEnumerable<GridsPanelesFavoritoDto> GetFavoritos(string nombreAplicacion);

		string MarcarFavorito(GridsPanelesFavoritoDto dto);
	}
}
