using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla PersonasGridReducido
    /// </summary>
    public class PersonasGridReducidoRepository : Repository<DTO_Grid_Personas_Reducido>, IPersonasGridReducidoRepository
    {
        /// <summary>
        /// Reduced person grid DTO served from the "PersonasGridReducido" route through the older
        /// base Repository.
        /// </summary>
        public PersonasGridReducidoRepository(RestClient proxy) : base(proxy, "PersonasGridReducido") { }

        
    }
}
