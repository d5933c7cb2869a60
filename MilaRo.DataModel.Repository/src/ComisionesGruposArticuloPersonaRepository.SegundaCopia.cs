/*
 * Repository for Comisiones_grupos_articulo_personaDto; the resource name handed to RepositoryV2
 * is "ComisionesGruposArticulosPersona", which is spelled with Articulos, unlike the class name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ComisionesGruposArticuloPersonaRepository : RepositoryV2<Comisiones_grupos_articulo_personaDto>, IComisionesGruposArticuloPersonaRepository
    {
        public ComisionesGruposArticuloPersonaRepository(RestClient proxy) : base(proxy, "ComisionesGruposArticulosPersona")
        {
        }
    }
}
