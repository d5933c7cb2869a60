/*
 * V2 repository of Ivas_grupos_personasDto, looked up by short code or by auxiliary string code.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IIvasGruposPersonasRepository : IRepositoryV2<Ivas_grupos_personasDto>
    {
        Ivas_grupos_personasDto Get(short codigo);
        Ivas_grupos_personasDto GetByAuxCodigo(string auxCodigo);
    }
}
