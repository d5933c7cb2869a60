/*
 * Binds Param_analisi_automatismosDto to the generic RepositoryV2 base over a RestClient and adds
 * no members, so every operation comes from the base.
 */
using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class Param_analisi_automatismosRepository : RepositoryV2<Param_analisi_automatismosDto>, IParam_analisi_automatismosRepository
    {


        #region Constructor

        public Param_analisi_automatismosRepository(RestClient proxy) : base(proxy, nameof(Param_analisi_automatismos))
        {
        }

        #endregion Constructor
    }
}
