/*
 * Extends IRepository over EstocArticuloCentroDto with one search that takes a
 * FiltroBusquedaServicio and returns an IEnumerable.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IEstocArticuloCentroRepository : IRepository<EstocArticuloCentroDto>
    {
        IEnumerable<EstocArticuloCentroDto> Buscar(FiltroBusquedaServicio filtro);
    }
}
