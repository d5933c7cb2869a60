/*
 * Extends IRepositoryV2<Asientos_cuentas_contablesDto> with a string existence check and GetEnUso;
 * GetAllShort yields the separately named Asientos_cuentas_contablesDTO type.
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
