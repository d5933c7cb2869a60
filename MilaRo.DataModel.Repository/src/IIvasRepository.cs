/*
 * Repository of IvasDto rows, resolved by code, by auxiliary code, or by iva and re rates. They
 * can also be resolved from a person and article through purchase groups, sales groups or explicit
 * group codes.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IIvasRepository : IRepositoryV2<IvasDto>
    {
        IvasDto Get(short codigo);
        IvasDto GetByAuxCodigo(string auxCodigo);
        IvasDto GetByIvaReIrpf(decimal? iva, decimal? re);
        IvasDto GetByGrupoIvaComprasPersonaArticulo(string persona, string articulo);
        IvasDto GetByGrupoIvaVentasPersonaArticulo(string persona, string articulo);
        IvasDto GetByGrupoIvaPersonaArticulo(short? grupoIvaPersona, short? grupoIvaArticulo);
    }
}
