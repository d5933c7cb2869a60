/*
 * Adds to the V2 repository for ProductoresDto a list filtered by idFinca and a tipoSeccion
 * string.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IProductoresRepository : MilaRo.RepositoryV2.IRepositoryV2<ProductoresDto>
    {
        List<ProductoresDto> GetProductoresByFincaSeccion(int idFinca, string tipoSeccion);
    }
}
