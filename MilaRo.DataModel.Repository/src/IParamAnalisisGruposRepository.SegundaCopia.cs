using MilaRo.RepositoryV2;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Interface para la logica
    /// </summary>
    public interface IParamAnalisisGruposRepository : IRepositoryV2<Param_analisis_gruposDto>
    {

        /// <summary>
        /// Devuelve los parametros que pertenecen al grupo
        /// </summary>
        IEnumerable<Parametros_analisisDto> GetParametrosPertenecientesAGrupo(string codigo);

        /// <summary>
        /// Removes the parameter from the group it is in; only the parameter code is needed.
        /// </summary>
        bool QuitarParametroDelGrupo(int codigoParametro);

    }
}
