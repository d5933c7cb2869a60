/*
 * Repository for the IvasPersonasArticulos resource on the RepositoryV2View base, which takes both
 * a table DTO and a view DTO, plus one lookup by person group and article group.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class IvasPersonasArticulosRepository : RepositoryV2View<Ivas_personas_articulosDto, V_IvasPersonasArticulosDto>, IIvasPersonasArticulosRepositorty
    {
        public IvasPersonasArticulosRepository(RestSharp.RestClient proxy) : base(proxy, "IvasPersonasArticulos") { }

        /// <summary>
        /// Both group codes become filter parameters in decimal text, for example 3 becomes "3",
        /// and the combined filter goes to the inherited GetEntity.
        /// </summary>
        public Ivas_personas_articulosDto Get(short grupoPersona, short grupoArticulo)
        {
            CreadorFiltres<Ivas_personas_articulosDto> creator = GetCreadorFiltres();
            creator.NewParameter("Grupo_persona", grupoPersona.ToString());
            creator.NewParameter("Grupo_articulo", grupoArticulo.ToString());
            return GetEntity(creator);
        }
    }
}
