/*
 * Purchase-contract repository that filters contracts by a harvest condition for payments on
 * account.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
  public interface IContratosCompraRepository : IRepository<ContratosCompraDto>
  {
    List<ContratosCompraDto> GetByCosechasCondicionParaPagosCuenta(CosechasCondicion cond);
  }
}
