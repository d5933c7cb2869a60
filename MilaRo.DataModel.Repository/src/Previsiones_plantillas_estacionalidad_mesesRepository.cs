/*
 * Binds the generic Repository to Previsiones_plantillas_estacionalidad_mesesDto, passing the
 * client and "Previsiones_plantillas_estacionalidad_meses" to the base; every operation is
 * inherited.
 */
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class Previsiones_plantillas_estacionalidad_mesesRepository : Repository<Previsiones_plantillas_estacionalidad_mesesDto>, IPrevisiones_plantillas_estacionalidad_mesesRepository
    {
        // Constructor: passing proxy to the base.
        public Previsiones_plantillas_estacionalidad_mesesRepository(RestClient proxy) : base(proxy, "Previsiones_plantillas_estacionalidad_meses") {}
    }
}
