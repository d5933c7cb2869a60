/*
 * Adds to IRepositoryV2 one lookup of Dtos_grupos_articulo_personaDto keyed by two short group
 * codes.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	public interface IDtosGruposArticuloPersonaRepository : IRepositoryV2<Dtos_grupos_articulo_personaDto>
	{
		Dtos_grupos_articulo_personaDto GetByCodigosGrupo(short grupoPersona,short grupoArticulo);
	}
}
