/*
 * Binds the generic Repository base to the name "Hist_fpte_cab" and an injected RestClient, and
 * adds no requests of its own.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class Hist_fpte_cabRepository : Repository<Hist_fpte_cabDto>, IHist_fpte_cabRepository
    {
        public Hist_fpte_cabRepository(RestClient proxy) : base(proxy,"Hist_fpte_cab") { }

        private RestClient proxy => Proxy;
    }
}
