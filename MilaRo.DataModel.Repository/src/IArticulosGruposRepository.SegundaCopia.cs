/*
 * Extends IRepositoryV2<Articulos_gruposDto> with an int-keyed lookup, the ArticulosNombreDto
 * entries of a group, and BorrarArticuloGrupo taking an article code and a group number.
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
