/*
 * Extends IRepositoryV2 over Param_analisis_gruposDto with a query keyed by a string group code
 * and a bool removal keyed only by an int parameter code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IParamAnalisisGruposRepository : IRepositoryV2<Param_analisis_gruposDto>
    {
        IEnumerable<Parametros_analisisDto> GetParametrosPertenecientesAGrupo(string codigo);
        bool QuitarParametroDelGrupo(int codigoParametro);
    }
}
