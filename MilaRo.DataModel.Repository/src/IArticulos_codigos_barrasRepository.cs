/*
 * Barcode repository on IRepositoryV2, adding a yes/no check for a code and article pair.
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
