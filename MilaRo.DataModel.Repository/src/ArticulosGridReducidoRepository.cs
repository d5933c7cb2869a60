using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla ArticulosGridReducido
    /// </summary>
    public class ArticulosGridReducidoRepository : Repository<DTO_Grid_Articulos_Reducido>, IArticulosGridReducidoRepository
    {
        /// <summary>
        /// Reduced article grid DTO served from the "ArticulosGridReducido" route through the older
        /// base Repository.
        /// </summary>
        public ArticulosGridReducidoRepository(RestClient proxy) : base(proxy, "ArticulosGridReducido") { }

        
    }
}
