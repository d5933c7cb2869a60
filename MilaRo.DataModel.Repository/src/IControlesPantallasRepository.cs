/*
 * Screen-control repository on IRepositoryV2, adding a listing of control rows for one form name.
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
