/*
 * Repository for Formas_envioDto that adds a lookup by integer code.
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class FormasEnvioRepository : RepositoryV2<Formas_envioDto>, IFormasEnvioRepository
    {
        public FormasEnvioRepository(RestClient proxy) : base(proxy, "FormasEnvio")
        { }

        /// <summary>
        /// Code 4 is sent to GetEntity as the filter Codigo = "4"; new hides any base Get with the
        /// same signature.
        /// </summary>
        public new Formas_envioDto Get(int codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Codigo", codigo.ToString());
            return GetEntity(creadorFiltres);
        }
    }
}
