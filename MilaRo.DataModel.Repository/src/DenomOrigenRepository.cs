/*
 * Repository for Denom_origenDto that adds a lookup by short code through the inherited filter
 * builder.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class DenomOrigenRepository : RepositoryV2<Denom_origenDto>, IDenomOrigenRepository
    {
        public DenomOrigenRepository(RestClient proxy) : base(proxy, "DenomOrigen")
        {
        }        

        /// <summary>
        /// Declared with new, so it hides any base Get with the same signature; code 7 becomes the
        /// filter Codigo = "7" passed to GetEntity.
        /// </summary>
        public new Denom_origenDto Get(short codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Codigo", codigo.ToString());
            return GetEntity(creadorFiltres);
        }
    }

}
