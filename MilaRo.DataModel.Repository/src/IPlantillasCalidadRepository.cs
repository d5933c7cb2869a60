/*
 * Declares the quality template repository over IRepositoryV2View, with whole-template read,
 * create, update and delete on Plantillas_calidadFullDto, and a filter-driven query for new
 * quality lines.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPlantillasCalidadRepository : IRepositoryV2View<Plantillas_calidadDto, V_PlantillasCalidadDto>
    {
        Plantillas_calidadFullDto GetFull(string codigo);
        Plantillas_calidadFullDto CreateFull(Plantillas_calidadFullDto dto);
        /// <summary>
        /// Each create, update and delete comes in two overloads, and the second one reports its
        /// error text through an out string.
        /// </summary>
        Plantillas_calidadFullDto CreateFull(Plantillas_calidadFullDto dto, out string error);
        bool UpdateFull(string codigo, Plantillas_calidadFullDto dto);
        bool UpdateFull(string codigo, Plantillas_calidadFullDto dto, out string error);
        bool DeleteByCodigo(string codigo);
        bool DeleteByCodigo(string codigo, out string error);

        List<Calidad_lineasDto> GetNewCalidadByTipoDocArticuloPersona(CalidadFiltroDto filtro);
    }
}
