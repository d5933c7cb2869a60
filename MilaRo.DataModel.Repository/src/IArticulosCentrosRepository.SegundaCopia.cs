/*
 * Extends IRepositoryV2<Articulos_centrosDto> with one query returning the Articulos_centrosDto
 * rows matched by a codigoArticulo string.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IArticulosCentrosRepository : IRepositoryV2<Articulos_centrosDto>
    {
        IEnumerable<Articulos_centrosDto> GetListByArticulo(string codigoArticulo);
    }
}
