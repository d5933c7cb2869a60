/*
 * Binds Personas_tiposDto to the generic RepositoryV2 base over a RestClient and declares no
 * operations of its own.
 */
using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class Personas_tiposRepository : RepositoryV2<Personas_tiposDto>, IPersonas_tiposRepository
    {
        #region Constructor

        public Personas_tiposRepository(RestClient proxy) : base(proxy, nameof(Personas_tipos))
        {
        }

        #endregion Constructor
    }
}
