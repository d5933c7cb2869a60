/*
 * Client repository for Calendarios_operariosDto; every operation comes from the RepositoryV2
 * base, built from the RestClient and "Calendarios_operarios".
 */
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{

    public class CalendariosOperariosRepository : RepositoryV2<Calendarios_operariosDto>, ICalendariosOperariosRepository
    {
        public CalendariosOperariosRepository(RestSharp.RestClient proxy) : base(proxy, "Calendarios_operarios")
        {
        }
    }
}
