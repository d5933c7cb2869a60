/*
 * Adds an int-keyed group lookup, a member article listing, and removal of one article from a
 * group, reported as bool.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IArticulosGruposRepository : IRepositoryV2<Articulos_gruposDto>
    {
        Articulos_gruposDto Get(int codigo);
        IEnumerable<ArticulosNombreDto> GetArticulosPertenecientesAGrupo(int codigo);
        bool BorrarArticuloGrupo(string codigoArticulo, int codigoGrupo);
    }
}
