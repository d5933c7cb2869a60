using BelteFen;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
  /// <summary>
  /// Catálogo y ejecución de las estadísticas.
  /// </summary>
  public interface IConsultasRepository
  {
    /// <summary>Definiciones de estadísticas de un ámbito.</summary>
    List<EstadisticaDefinicionDto> Catalogo(EstadisticaAmbito ambito);

    /// <summary>Opciones comunes de las estadísticas.</summary>
    EstadisticaOpcionesDto Opciones();

    /// <summary>
    /// Runs the statistic with this code; the token lets the caller abort a long query.
    /// </summary>
    Task<EstadisticaResultadoDto> EjecutarAsync(string codigo, EstadisticaPeticionDto peticion, CancellationToken cancelar);
  }
}
