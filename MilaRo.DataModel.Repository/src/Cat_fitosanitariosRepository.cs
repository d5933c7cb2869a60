/*
 * Reads Cat_fitosanitariosDto records over REST from the "Cat_fitosanitarios" path. A record can
 * be read by code through the base filter builder or by auxiliary code through a dedicated
 * endpoint. A separate endpoint returns the next free code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Cat_fitosanitariosRepository : RepositoryV2<Cat_fitosanitariosDto>, ICat_fitosanitariosRepostory
    {
        public Cat_fitosanitariosRepository(RestClient proxy) : base(proxy, "Cat_fitosanitarios")
        {
        }

        public Cat_fitosanitariosDto Get(short codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            // The short code travels as text, so code 12 becomes the Codigo filter value "12".
            creadorFiltres.NewParameter("Codigo", codigo.ToString());
            return GetEntity(creadorFiltres);
        }

        public Cat_fitosanitariosDto GetByAuxCodigo(string auxCodigo)
        {
            var request = new RestRequest($"{path}/GetByAuxCodigo");
            request.AddQueryParameter("auxCodigo", auxCodigo);
            // Only the response Data is returned; status and error details are not inspected.
            return proxy.Execute<Cat_fitosanitariosDto>(request).Data;
        }

        public short GetNumeroLibre()
        {
            var request = new RestRequest($"{path}/GetNumeroLibre");
            // Only Data is kept, so the caller never sees the HTTP status or error text of this
            // call.
            return proxy.Execute<short>(request).Data;
        }
    }
}
