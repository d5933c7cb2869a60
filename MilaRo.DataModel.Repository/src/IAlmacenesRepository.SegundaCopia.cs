/*
 * Extends IRepositoryV2<AlmacenesDto> with a lookup by string codigo, full and short listings, a
 * ValidateCentroChange check that returns a string, and AlmacenCantidadesDto rows for a list of
 * codes.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IAlmacenesRepository : IRepositoryV2<AlmacenesDto>
    {
        AlmacenesDto Get(string codigo);
        IEnumerable<AlmacenesDto> AlmacenesActivosGetAll();
        IEnumerable<AlmacenesShortDto> GetAlmacenesShort();
        string ValidateCentroChange(string codigo, int newCentro);
        List<AlmacenCantidadesDto> GetCantidadesByCodigos(List<string> codigosAlmacen);
    }
}
