/*
 * Repository for Hist_fpte_lin. It adds one query to the generic Repository base: a GET to
 * UrlPart/GetByCampanya/{Campaña}, sent through the inherited client, which returns the
 * deserialized list.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;


namespace MilaRo.DataModel.Repository
{
    public class Hist_fpte_linRepository : Repository<Hist_fpte_linDto>, IHist_fpte_linRepository
    {
        public Hist_fpte_linRepository(RestClient proxy) : base(proxy,"Hist_fpte_lin") { }


        private RestClient proxy => Proxy;

        public IEnumerable<Hist_fpte_linDto> GetByCampaña(int Campaña)
        {
            RestRequest _request = new RestRequest($"{UrlPart}/GetByCampanya/{Campaña}", Method.Get);
            RestResponse<IEnumerable<Hist_fpte_linDto>> _response = proxy.Execute<IEnumerable<Hist_fpte_linDto>>(_request);

            // Any status other than 200 returns null, not an exception. That includes status 0,
            // which RestSharp reports when no reply arrives. Callers must handle null separately
            // from an empty list.
            if (_response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return _response.Data;
            }
        }


    }
}
