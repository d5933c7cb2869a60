/*
 * Works with the IvasPersonasArticulos resource through RepositoryV2View, which pairs the entity
 * DTO with a separate view DTO, and adds a lookup by the pair of group codes.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;

namespace MilaRo.DataModel.Repository
{
    public class IvasPersonasArticulosRepository : RepositoryV2View<Ivas_personas_articulosDto, V_IvasPersonasArticulosDto>, IIvasPersonasArticulosRepositorty
    {
        public IvasPersonasArticulosRepository(RestClient proxy) : base(proxy, "IvasPersonasArticulos") { }
        /// <summary>
        /// Both Int16 codes are turned into strings and added as two filter parameters, so only a
        /// row matching both is returned by GetEntity.
        /// </summary>
        public Ivas_personas_articulosDto Get(Int16 grupoPersona, Int16 grupoArticulo)
        {
            var c = GetCreadorFiltres();
            c.NewParameter("Grupo_persona", grupoPersona.ToString());
            c.NewParameter("Grupo_articulo", grupoArticulo.ToString());
            return GetEntity(c);
        }
    }
}
