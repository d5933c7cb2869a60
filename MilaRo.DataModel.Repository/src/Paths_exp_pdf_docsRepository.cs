/*
 * Repository for Paths_exp_pdf_docsDto that takes all its behaviour from RepositoryV2, bound to
 * the Paths_exp_pdf_docs resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Paths_exp_pdf_docsRepository : RepositoryV2<Paths_exp_pdf_docsDto>, IPaths_exp_pdf_docsRepository
    {
        public Paths_exp_pdf_docsRepository(RestClient proxy) : base(proxy, "Paths_exp_pdf_docs")
        { }
    }
}
