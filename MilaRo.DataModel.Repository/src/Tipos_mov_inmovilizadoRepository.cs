/*
 * Binds Tipos_mov_inmovilizadoDto to the RepositoryV2 base under "Tipos_mov_inmovilizado" and
 * relies entirely on the base's behaviour.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;
namespace MilaRo.DataModel.Repository
{
    public class Tipos_mov_inmovilizadoRepository : RepositoryV2<Tipos_mov_inmovilizadoDto>, ITipos_mov_inmovilizadoRepository
    {
        public Tipos_mov_inmovilizadoRepository(RestClient proxy) : base(proxy, "Tipos_mov_inmovilizado") { }
    }
}
