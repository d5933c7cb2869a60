/*
 * Company bank accounts: picks one for a sales document from a person and optional company and
 * payment-method codes, plus an in-use listing.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
  public interface ICuentasBancoEmpresaRepository : IRepositoryV2<Cuentas_banco_empresaDto>
  {
    GetCuentaBancoDocVentaResponseDto GetCuentaBancoDocVenta(string codigo_persona, int? codigo_empresa, int? codigo_forma_pago);
    List<Cuentas_banco_empresaDto> GetEnUso();


    bool Exist(string codigo);
  }
}
