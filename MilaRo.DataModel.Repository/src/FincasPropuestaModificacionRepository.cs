/*
 * Client repository for Fincas_propuesta_modificacionDto; all operations come from the
 * RepositoryV2 base, given the RestClient and "Fincas_propuesta_modificacion".
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{

    public class FincasPropuestaModificacionRepository : RepositoryV2<Fincas_propuesta_modificacionDto>, IFincasPropuestaModificacionRepository
    {
        public FincasPropuestaModificacionRepository(RestClient proxy) : base(proxy, "Fincas_propuesta_modificacion")
        {
        }
    }
}
