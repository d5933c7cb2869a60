/*
 * Repository for URLsDto records that adds an existence check by Id. The Guid is sent as its
 * default hyphenated text through the inherited filter-based Exist.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;

namespace MilaRo.DataModel.Repository
{
    public class URLsRepository : RepositoryV2<URLsDto>, IURLsRepository
    {
        public URLsRepository(RestClient proxy) : base(proxy, "URLs")
        {
        }

        public bool Exist(Guid id)
        {
            var filters = GetCreadorFiltres();
            filters.NewParameter("Id", id.ToString());
            return Exist(filters);
        }
    }
}
