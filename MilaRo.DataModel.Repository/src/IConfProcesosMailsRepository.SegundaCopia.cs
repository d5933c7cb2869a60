/*
 * Extends IRepository<Conf_procesos_mailsDto> with GetLlistaIdProcesos, a sequence of strings.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IConfProcesosMailsRepository : IRepository<Conf_procesos_mailsDto>
    {
        IEnumerable<string> GetLlistaIdProcesos();
    }
}
