/*
 * Extends the view contract for ArticulosNombreDto with a lookup by codigo and listings by short
 * group code or by finca plus parcela.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IArticulosNombreRepository : IRepositoryV2View<ArticulosNombreDto>
    {
        ArticulosNombreDto Get(string codigo);
        List<ArticulosNombreDto> GetByGrupoDto(short codigo);
        List<ArticulosNombreDto> GetByParcela(int finca, int parcela);
    }
}
