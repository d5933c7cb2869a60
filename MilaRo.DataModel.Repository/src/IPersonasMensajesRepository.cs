/*
 * Adds to the generic IRepository one check over a date, a series document type and a list of
 * person codes, answered inside ApiResp.
 */
using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPersonasMensajesRepository : IRepository<V_PersonasMensajesDto>
    {
        ApiResp<List<V_PersonasMensajesDto>> Comprobar(DateTime fecha, string serieTipoDoc, List<string> personas);
    }
}
