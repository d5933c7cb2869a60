/*
 * Extends both IRepositoryV2 and IRepositoryV2View over Personas_direccionesDto, the view side
 * using V_PersonasDireccionesDto.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPersonasDireccionesRepository : IRepositoryV2<Personas_direccionesDto>, IRepositoryV2View<Personas_direccionesDto, V_PersonasDireccionesDto>
    {
        Personas_direccionesDto GetByCodPersona(string codigo);
        /// <summary>
        /// Both list queries take an incluirInactivas flag, and the ConHijos form returns
        /// PersonaFichaDireccionDto rows instead.
        /// </summary>
        IEnumerable<Personas_direccionesDto> GetAllByCodPersona(string id, bool incluirInactivas);
        IEnumerable<PersonaFichaDireccionDto> GetAllByCodPersonaConHijos(string id, bool incluirInactivas);
    }
}
