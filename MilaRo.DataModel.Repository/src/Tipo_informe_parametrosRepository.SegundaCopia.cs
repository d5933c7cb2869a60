/*
 * Binds Tipo_informe_parametrosDto and its V_TipoInformeParametroDescripcionesDto view to
 * RepositoryV2View. It adds no members of its own.
 */
using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class Tipo_informe_parametrosRepository : RepositoryV2View<Tipo_informe_parametrosDto, V_TipoInformeParametroDescripcionesDto>, ITipo_informe_parametrosRepository
    {


        #region Constructor

        public Tipo_informe_parametrosRepository(RestClient proxy) : base(proxy, nameof(Tipo_informe_parametros))
        {
        }

        #endregion Constructor
    }
}
