/*
 * Repository for Hist_fpte_cabDto records that adds nothing to the generic base and hands the base
 * its RestClient and the "Hist_fpte_cab" name.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public interface IHist_fpte_cabRepository : IRepository<Hist_fpte_cabDto>
    {

    }

    public class Hist_fpte_cabRepository : Repository<Hist_fpte_cabDto>, IHist_fpte_cabRepository
    {
        public Hist_fpte_cabRepository(RestClient proxy) : base(proxy, "Hist_fpte_cab") { }
        private RestClient proxy => Proxy;
    }
}
