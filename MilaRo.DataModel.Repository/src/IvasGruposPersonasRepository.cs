/*
 * Repository for Ivas_grupos_personasDto that adds lookups by short code and by auxCodigo.
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class IvasGruposPersonasRepository : RepositoryV2<Ivas_grupos_personasDto>, IIvasGruposPersonasRepository
    {
        public IvasGruposPersonasRepository(RestClient proxy) : base(proxy, "IvasGruposPersonas")
        { }

        /// <summary>
        /// Code 1 becomes the filter Codigo = "1" for GetEntity.
        /// </summary>
        public new Ivas_grupos_personasDto Get(short codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Codigo", codigo.ToString());
            return GetEntity(creadorFiltres);
        }

        public Ivas_grupos_personasDto GetByAuxCodigo(string auxCodigo)
        {
            var request = new RestRequest($"{path}/GetByAuxCodigo", Method.Get);

            request.AddQueryParameter("auxCodigo", auxCodigo);

            // The status is not checked; the result is whatever body was deserialized, or null
            // when none was.
            var response = proxy.Execute<Ivas_grupos_personasDto>(request);

            return response.Data;
        }
    }
}
