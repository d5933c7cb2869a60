/*
 * Binds Tipo_informe_parametrosDto and V_TipoInformeParametroDescripcionesDto to the
 * RepositoryV2View base under "Tipo_informe_parametros", with no members of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Tipo_informe_parametrosRepository : RepositoryV2View<Tipo_informe_parametrosDto, V_TipoInformeParametroDescripcionesDto>, ITipo_informe_parametrosRepository
    {
        public Tipo_informe_parametrosRepository(RestClient proxy) : base(proxy, "Tipo_informe_parametros") { }
    }
}
