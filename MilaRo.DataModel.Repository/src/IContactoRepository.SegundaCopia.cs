/*
 * Extends IRepositoryV2<ContactoDto> with a query for the ContactoDto rows linked to a
 * codigo_persona string.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IContactoRepository : IRepositoryV2<ContactoDto>
    {
        IEnumerable<ContactoDto> GetFromPersona(string codigo_persona);
    }
}
