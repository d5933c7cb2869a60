using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    // Este repositorio hereda las operaciones CRUD básicas de RepositoryV2
    public class ParamAnalisisOpcionesRepository : RepositoryV2<Param_analisis_opcionesDto>, IParamAnalisisOpcionesRepository
    {
        public ParamAnalisisOpcionesRepository(RestClient proxy) : base(proxy, "ParamAnalisisOpciones")
        {
        }
    }
}
