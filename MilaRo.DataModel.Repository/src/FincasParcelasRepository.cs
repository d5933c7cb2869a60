using MilaRo.RepositoryV2;
using System.Collections.Generic;
using BelteFen;
using RestSharp;
using System.Linq;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Implementación cliente del repositorio de parcelas de finca.
    /// Aporta métodos específicos sobre el RepositoryV2 genérico.
    /// </summary>
    public class FincasParcelasRepository : RepositoryV2<Fincas_parcelasDto>, IFincasParcelasRepository
    {
        /// <summary>
        /// The route "Fincas_parcelas" must match the server controller.
        /// </summary>
        public FincasParcelasRepository(RestSharp.RestClient proxy) : base(proxy, "Fincas_parcelas")
        {
        }

        /// <summary>
        /// Devuelve las parcelas de la finca indicada.
        /// </summary>
        public List<Fincas_parcelasDto> GetByFinca(int idFinca)
        {
            // A new filter is created on every call.
            var filter = this.GetCreadorFiltres();
            // Only the farm id is filtered on, sent as text; an unknown id gives an empty list.
            filter.NewParameter("Id_finca", idFinca.ToString(), null);
            // A null result becomes an empty list, so callers never receive null.
            return GetAll(filter)?.ToList() ?? new List<Fincas_parcelasDto>();
        }
    }
}
