/*
 * Plant-protection catalogue repository with lookups by short code or auxiliary string code, and a
 * next free short number.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface ICat_fitosanitariosRepostory : IRepositoryV2<Cat_fitosanitariosDto>
  {
    Cat_fitosanitariosDto Get(short codigo);

    Cat_fitosanitariosDto GetByAuxCodigo(string auxCodigo);
    short GetNumeroLibre();
  }
}
