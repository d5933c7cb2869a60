/*
 * Repository for "ClasesGruposArticulos" that adds nothing to the generic base beyond passing the
 * client and resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ClasesGruposArticulosRepository : RepositoryV2<Clases_grupos_articulosDto>, IClasesGruposArticulosRepository
    {


        public ClasesGruposArticulosRepository(RestClient proxy) : base(proxy, "ClasesGruposArticulos")
        {
        }
    }
}
