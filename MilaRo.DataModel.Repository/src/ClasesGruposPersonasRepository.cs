/*
 * REST repository for Clases_grupos_personaDto that only passes the resource name
 * "ClasesGruposPersona" to the base class, without the final s of the class name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Newtonsoft.Json;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ClasesGruposPersonasRepository : RepositoryV2<Clases_grupos_personaDto>, IClasesGruposPersonasRepository
    {
        public ClasesGruposPersonasRepository(RestClient proxy) : base(proxy, "ClasesGruposPersona")

        {
        }

    }
}
