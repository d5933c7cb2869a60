/*
 * Accounting-entry repository on IRepository, adding free numbering, account balances, collection
 * and payment entries, and deletion.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using System;

namespace MilaRo.DataModel.Repository
{
    public interface IAsientosRepository : IRepository<Asientos_cabeceraDto>
  {
    int GetNumeroLibre();
    decimal GetSaldoCuenta(string cuenta, DateTime? fecha = null);

    int GenerarAsientoCobrosPagos(AsientoCobroPagoDto peticion);

    /// <summary>
    /// PrevisionBorrado and Borrar return the same DTO type, so a preview can be set beside the
    /// real deletion result.
    /// </summary>
    AsientoBorradoPrevisionDto PrevisionBorrado(Guid id);

    AsientoBorradoPrevisionDto Borrar(Guid id);

  }
}
