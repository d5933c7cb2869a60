/*
 * Extends IRepositoryV2 over Paises_gruposDto with two queries and with add, check and delete
 * members that return bool.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPaisesGruposRepository : IRepositoryV2<Paises_gruposDto>
    {
        IEnumerable<Paises_gruposDto> GetPaisesGruposFromPais(int id_isonum);
        /// <summary>
        /// Add, check and delete all identify a link by the same pair of an int id_isonum and an
        /// int codigo_grupo.
        /// </summary>
        bool AddPaisGrupo(int id_isonum, int codigo_grupo);
        bool TienePaisGrupo(int id_isonum, int codigo_grupo);
        bool BorrarGrupoPais(int id_isonum, int codigo_grupo);
        IEnumerable<PaisesDto> GetPaisesPertenecientesAGrupo(int codigo);
    }
}
