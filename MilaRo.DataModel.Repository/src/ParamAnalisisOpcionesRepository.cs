/*
 * Binds the base REST repository for Param_analisis_opcionesDto to the "ParamAnalisisOpciones"
 * path, with no added members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ParamAnalisisOpcionesRepository : RepositoryV2<Param_analisis_opcionesDto>, IParamAnalisisOpcionesRepository
    {
        public ParamAnalisisOpcionesRepository(RestClient proxy) : base(proxy, "ParamAnalisisOpciones")
        {
        }
    }
}
