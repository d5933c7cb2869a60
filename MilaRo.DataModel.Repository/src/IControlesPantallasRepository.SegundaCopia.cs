/*
 * Extends IRepositoryV2<Controles_pantallasDto> with a query returning the rows that match a
 * nombreForm string.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IControlesPantallasRepository : IRepositoryV2<Controles_pantallasDto>
    {
        IEnumerable<Controles_pantallasDto> GetByNombreForm(string nombreForm);
    }
}
