using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract of the repository the unit of work hands out for this resource.
    /// </summary>
    public interface IV_VencimientosDescripcionesRepository : IRepository<V_VencimientosDescripcionesDto>
    {
    }
}
