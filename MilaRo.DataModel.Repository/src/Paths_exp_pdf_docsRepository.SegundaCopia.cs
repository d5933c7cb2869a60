/*
 * Repository for Paths_exp_pdf_docs built on RepositoryV2, which receives the RestClient and that
 * name; it adds no calls of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Paths_exp_pdf_docsRepository : RepositoryV2<Paths_exp_pdf_docsDto>, IPaths_exp_pdf_docsRepository
    {
        public Paths_exp_pdf_docsRepository(RestClient proxy)
            : base(proxy, "Paths_exp_pdf_docs")
        {
        }
    }
}
