/*
 * Binds the generic Repository to Previsiones_plantillas_estacionalidadDto, passing the client and
 * "Previsiones_plantillas_estacionalidad" to the base; every operation is inherited.
 */
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class Previsiones_plantillas_estacionalidadRepository : Repository<Previsiones_plantillas_estacionalidadDto>, IPrevisiones_plantillas_estacionalidadRepository
    {
        // Constructor: passing proxy to the base.
        public Previsiones_plantillas_estacionalidadRepository(RestClient proxy) : base(proxy, "Previsiones_plantillas_estacionalidad") {}
    }
}
