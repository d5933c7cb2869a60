using BelteFen;
using MilaRo.RepositoryV2;
using System;

namespace MilaRo.DataModel.Repository
{
    public interface IAsientosTipoRepartoRepository : IRepositoryV2<Asientos_tipo_repartoDto>
  {
    /// <summary>
    /// Returns true when the distribution codes for the Alralia integration were generated.
    /// </summary>
    bool GeneraCodigosRepartoIntegracionAlralia();
    bool Exist(Int16 codigo);
  }
}
