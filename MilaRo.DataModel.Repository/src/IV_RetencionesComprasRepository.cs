/*
 * Adds one query that takes a FiltroGetListSerieNumeroByCondicionDto and returns
 * SerieNumeroRespDto items, the type ITrazabilidadRepository.BUSCAR_POR_SU_REFERENCIA also
 * returns.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IV_RetencionesComprasRepository : IRepository<V_RetencionesComprasDto>
	{
		List<SerieNumeroRespDto> GetPersonasDiarioRetenciones(FiltroGetListSerieNumeroByCondicionDto condiciones);
	}
}
