/*
 * Binds Tipos_mov_inmovilizadoDto to the generic RepositoryV2 base over a RestClient and adds no
 * operations of its own.
 */
using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class Tipos_mov_inmovilizadoRepository : RepositoryV2<Tipos_mov_inmovilizadoDto>, ITipos_mov_inmovilizadoRepository
    {

        #region Constructor

        public Tipos_mov_inmovilizadoRepository(RestClient proxy) : base(proxy, nameof(Tipos_mov_inmovilizado))
        {
        }

        #endregion Constructor
    }
}
