using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static System.Net.WebRequestMethods;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Article group classes; all operations are inherited from RepositoryV2 on route
    /// "ClasesGruposArticulos".
    /// </summary>
    public class ClasesGruposArticulosRepository : RepositoryV2<Clases_grupos_articulosDto>, IClasesGruposArticulosRepository
    {
        public ClasesGruposArticulosRepository(RestClient proxy) : base(proxy, "ClasesGruposArticulos") { }
    }
}
