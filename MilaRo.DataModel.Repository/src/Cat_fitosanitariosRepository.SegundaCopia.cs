/*
 * Repository for Cat_fitosanitariosDto. Lookup by numeric code goes through the inherited filter
 * mechanism. Lookup by auxiliary code and the next free number call dedicated GET endpoints.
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
            CreadorFiltres<Cat_fitosanitariosDto> filtre = GetCreadorFiltres();
            filtre.NewParameter("Codigo", codigo.ToString());
            return this.GetEntity(filtre);
        }

        /// <summary>
        /// The query parameter name comes from nameof, so it is "auxCodigo". The status code is not
        /// checked, and a failed call returns whatever Data holds, normally null.
        /// </summary>
        public Cat_fitosanitariosDto GetByAuxCodigo(string auxCodigo)
        {
            var request = new RestRequest(path + "/GetByAuxCodigo");
            request.AddQueryParameter(nameof(auxCodigo), auxCodigo);

            var response = proxy.Execute<Cat_fitosanitariosDto>(request);
            return response.Data;
        }

        /// <summary>
        /// No status check is made. A failed request gives default(short), which is 0, and callers
        /// cannot tell that apart from a real 0.
        /// </summary>
        public short GetNumeroLibre()
        {
            var request = new RestRequest(path + "/GetNumeroLibre");

            var response = proxy.Execute<short>(request);
            return response.Data;
        }
    }
}
