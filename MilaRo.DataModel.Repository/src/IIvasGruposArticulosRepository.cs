/*
 * V2 repository of Ivas_grupos_articulosDto, looked up by short code or by auxiliary string code.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface IIvasGruposArticulosRepository : IRepositoryV2<Ivas_grupos_articulosDto>
    {
        Ivas_grupos_articulosDto Get(short codigo);
        Ivas_grupos_articulosDto GetByAuxCodigo(string auxCodigo);
    }
}
