/*
 * Repository on RepositoryV2View that pairs Procesos_tiquetsDto with the V_ProcesosTiquetsDto view
 * and adds a lookup by long number.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ProcesosTiquetsRepository : RepositoryV2View<Procesos_tiquetsDto, V_ProcesosTiquetsDto>, IProcesosTiquetsRepository
    {
        public ProcesosTiquetsRepository(RestClient proxy) : base(proxy, "ProcesosTiquets")
        { }

        /// <summary>
        /// Number 1500 becomes the filter Numero = "1500" for GetEntity; this method has no new
        /// modifier.
        /// </summary>
        public Procesos_tiquetsDto Get(long numero)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Numero", numero.ToString());
            return GetEntity(creadorFiltres);
        }
    }
}
