/*
 * Repository for Hist_fpte_linDto records that adds one lookup by Campaña on top of the generic
 * base, sending a GET to a route under UrlPart and turning any status other than 200 into null.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public interface IHist_fpte_linRepository : IRepository<Hist_fpte_linDto>
    {
        IEnumerable<Hist_fpte_linDto> GetByCampaña(int Campaña);
    }

    public class Hist_fpte_linRepository : Repository<Hist_fpte_linDto>, IHist_fpte_linRepository
    {
        public Hist_fpte_linRepository(RestClient proxy) : base(proxy, "Hist_fpte_lin") { }
        private RestClient proxy => Proxy;
        /// <summary>
        /// Builds the route as UrlPart plus "/GetByCampanya/" plus the number, so 5 ends in
        /// "/GetByCampanya/5". Any status other than OK, including other 2xx codes, gives null
        /// rather than an empty list, so callers must check for null.
        /// </summary>
        public IEnumerable<Hist_fpte_linDto> GetByCampaña(int Campaña)
        {
            var request = new RestRequest($"{UrlPart}/GetByCampanya/{Campaña}", Method.Get);
            var response = proxy.Execute<IEnumerable<Hist_fpte_linDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
    }
}
