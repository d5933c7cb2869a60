/*
 * Declares two thin repositories over the shared RestClient. One builds on RepositoryV2View with
 * separate entity and view DTOs, and the other on RepositoryV2 with a single DTO. Each only passes
 * a resource name to its base.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using MilaRo.DataModel;


using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using Newtonsoft.Json.Converters;

namespace MilaRo.DataModel.Repository
{
    public class MunicipiosRepository : MilaRo.RepositoryV2.RepositoryV2View<BelteFen.MunicipiosDto, BelteFen.V_MunicipiosDto>, IMunicipiosRepository
    {
        public MunicipiosRepository(RestClient proxy) : base(proxy, "Municipios")
        {
        }
    }
	
	
    
    public class CodigosPostalesRepository : MilaRo.RepositoryV2.RepositoryV2<BelteFen.Codigos_postalesDto>, ICodigosPostalesRepository
    {
        public CodigosPostalesRepository(RestClient proxy) : base(proxy, "CodigosPostales")
        {
        }


        
    }
	
	
}
