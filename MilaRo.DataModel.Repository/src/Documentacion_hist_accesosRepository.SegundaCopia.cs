/*
 * Binds Documentacion_hist_accesosDto to the generic RepositoryV2 base over a RestClient and adds
 * no members, so every operation comes from the base.
 */
using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class Documentacion_hist_accesosRepository : RepositoryV2<Documentacion_hist_accesosDto>, IDocumentacion_hist_accesosRepository
    {


        #region Constructor

        public Documentacion_hist_accesosRepository(RestClient proxy) : base(proxy, nameof(Documentacion_hist_accesos))
        {
        }

        #endregion Constructor
    }
}
