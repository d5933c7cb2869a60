/*
 * Extends IRepositoryV2<CampañasDto> with an int existence check, CambioCampañaTotal from an
 * origin to a destination campaña within a seccion, and MarcarFincasHistTraspasada.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public interface ICampañasRepository : IRepositoryV2<CampañasDto>
    {
        bool Exist(int codigo);
        ApiResp CambioCampañaTotal(int seccion, int campañaOrigen, int campañaDestino);
        bool MarcarFincasHistTraspasada(int campanya);
    }
}
