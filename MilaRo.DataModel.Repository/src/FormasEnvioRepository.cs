/*
 * Binds the base repository to the "FormasEnvio" path and fetches one Formas_envioDto by integer
 * code through the base filter builder.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class FormasEnvioRepository : RepositoryV2<Formas_envioDto>, IFormasEnvioRepository
    {
        public FormasEnvioRepository(RestClient proxy) : base(proxy, "FormasEnvio")
        {
        }

        public Formas_envioDto Get(int codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            // The int is sent as text, so code 3 filters on Codigo "3".
            creadorFiltres.NewParameter("Codigo", codigo.ToString());
            return GetEntity(creadorFiltres);
        }
    }
}
