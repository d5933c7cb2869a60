/*
 * Adds to IRepository<AlbaranesVentaLineasDto> one query taking a Representant string and a date
 * range.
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
