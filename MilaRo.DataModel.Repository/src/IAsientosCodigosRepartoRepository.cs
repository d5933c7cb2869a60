/*
 * Distribution-code repository on IRepositoryV2, with lookups by person and project, an in-use
 * list and a fetch by short code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IAsientosCodigosRepartoRepository : IRepositoryV2<Asientos_codigos_repartoDto>
  {
    /// <summary>
    /// Both person and project lookups return a nullable short, so callers must handle null.
    /// </summary>
    short? GetByPersona(string codigoPersona);
    short? GetByProyecto(string codigoProyecto);
    List<Asientos_codigos_repartoDto> GetEnUso();
    bool Exist(short codigo);
    Asientos_codigos_repartoDto Get(short codigo);


  }
}
