/*
 * Ledger-account repository offering a short listing, the accounts in use and an existence check
 * by string code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;


namespace MilaRo.DataModel.Repository
{
    public interface IAsientos_cuentas_contablesRepository : IRepositoryV2<Asientos_cuentas_contablesDto>
  {
    IEnumerable<Asientos_cuentas_contablesDTO> GetAllShort();
    List<Asientos_cuentas_contablesDto> GetEnUso();


    bool Exist(string codigo);

  }
}
