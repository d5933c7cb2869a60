using BelteFen;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface IV_LineasVentasRepository : IRepository<V_LineasVentasDto>
    {
        Task<IEnumerable<V_LineasVentasCuboDto>> GetCuboAsync(FiltroCuboVentasDto peticion);
        Task<IEnumerable<AvisoGruposCuboVentasDto>> GetCuboAvisoGruposAsync(FiltroCuboVentasDto peticion);
    }
}
