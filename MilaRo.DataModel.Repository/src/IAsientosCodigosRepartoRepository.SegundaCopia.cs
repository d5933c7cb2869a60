/*
 * Extends IRepositoryV2<Asientos_codigos_repartoDto> with short-keyed lookup and existence checks,
 * GetEnUso, and persona or proyecto lookups returning a nullable short, so null is a possible
 * result.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IAsientosCodigosRepartoRepository : IRepositoryV2<Asientos_codigos_repartoDto>
    {
        short? GetByPersona(string codigoPersona);
        short? GetByProyecto(string codigoProyecto);
        List<Asientos_codigos_repartoDto> GetEnUso();
        bool Exist(short codigo);
        Asientos_codigos_repartoDto Get(short codigo);
    }
}
