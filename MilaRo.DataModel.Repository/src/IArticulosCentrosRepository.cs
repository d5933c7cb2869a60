/*
 * Adds to IRepositoryV2<Articulos_centrosDto> a listing filtered by a single article code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IArticulosCentrosRepository: IRepositoryV2<Articulos_centrosDto>
    {
        IEnumerable<Articulos_centrosDto> GetListByArticulo(string codigoArticulo);
    }
}
