/*
 * Mail-process configuration repository on IRepository, adding a list of process ids as strings.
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
