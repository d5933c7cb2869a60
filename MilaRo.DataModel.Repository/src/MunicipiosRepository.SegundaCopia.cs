/*
 * Exposes the RepositoryV2View operations for MunicipiosDto, with V_MunicipiosDto as its second
 * type, under "Municipios".
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class MunicipiosRepository : RepositoryV2View<MunicipiosDto, V_MunicipiosDto>, IMunicipiosRepository
    {
        public MunicipiosRepository(RestClient proxy) : base(proxy, "Municipios")
        {
        }
    }
}
