/*
 * Binds the Comisiones_grupos_articulo_personaDto repository to the
 * "ComisionesGruposArticulosPersona" resource, which uses the plural "Articulos", adding no
 * members.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class ComisionesGruposArticuloPersonaRepository : RepositoryV2<Comisiones_grupos_articulo_personaDto>, IComisionesGruposArticuloPersonaRepository
    {
        public ComisionesGruposArticuloPersonaRepository(RestSharp.RestClient proxy) : base(proxy, "ComisionesGruposArticulosPersona")
        {
        }
    }
}
