/*
 * Extends IRepository<AlbaranesVentaLineasDto> with one query filtered by a Representant string
 * and a start and end date.
 */
using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IAlbaranesVentaLineasRepository : IRepository<AlbaranesVentaLineasDto>
    {
        IEnumerable<AlbaranesVentaLineasDto> GetByDates(string Representant, DateTime data_inici, DateTime data_fi);
    }
}
