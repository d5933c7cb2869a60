/*
 * REST repository for Param_analisis_tiposDto, with the base class covering everything under
 * "ParamAnalisisTipos".
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ParamAnalisisTiposRepository : RepositoryV2<Param_analisis_tiposDto>, IParamAnalisisTiposRepository
    {
        public ParamAnalisisTiposRepository(RestClient proxy) : base(proxy, "ParamAnalisisTipos")

        {
        }

       
    }
}
