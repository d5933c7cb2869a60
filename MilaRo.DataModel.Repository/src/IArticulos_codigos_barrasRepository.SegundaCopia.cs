/*
 * Extends IRepositoryV2<Articulos_codigos_barrasDto> with an existence check that takes both a
 * codigo and its fkArticulo.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IArticulos_codigos_barrasRepository : IRepositoryV2<Articulos_codigos_barrasDto>
    {
        bool Exist(string codigo, string fkArticulo);
    }
}
