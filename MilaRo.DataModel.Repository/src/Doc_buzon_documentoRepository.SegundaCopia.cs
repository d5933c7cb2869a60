/*
 * Binds the inherited Repository operations for Doc_buzon_documentoDto to the
 * "Doc_buzon_documento" resource through the supplied RestClient.
 */
using BelteFen;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class Doc_buzon_documentoRepository : Repository<Doc_buzon_documentoDto>, IDoc_buzon_documentoRepository
    {
        public Doc_buzon_documentoRepository(RestClient proxy) : base(proxy, "Doc_buzon_documento")
        {
        }
        private RestClient proxy { get { return Proxy; } }
    }
}
