/*
 * Binds Denom_origen_sellosDto and its V_Denom_origen_sellosDto view to RepositoryV2View. It adds
 * no members of its own.
 */
using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class Denom_origen_sellosRepository : RepositoryV2View<Denom_origen_sellosDto, V_Denom_origen_sellosDto>, IDenom_origen_sellosRepository
    {

        #region Constructor

        public Denom_origen_sellosRepository(RestClient proxy) : base(proxy, nameof(Denom_origen_sellos))
        {
        }

        #endregion Constructor
    }
}
