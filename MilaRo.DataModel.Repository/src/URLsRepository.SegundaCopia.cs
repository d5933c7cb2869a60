/*
 * Adds an existence check by Guid to the URLs repository. It builds a base filter on "Id" holding
 * the Guid's string form and delegates to the base Exist overload that takes filters.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class URLsRepository : RepositoryV2<URLsDto>, IURLsRepository
    {
        public URLsRepository(RestClient proxy) : base(proxy, "URLs") { }

        public bool Exist(Guid id)
        {
            CreadorFiltres<URLsDto> creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Id", id.ToString());
            return Exist(creadorFiltres);
        }
    }
}
