using BelteFen;

namespace MilaRo.DataModel.Repository
{
  /// <summary>
  /// Búsqueda de documentos pendientes de servir o facturar.
  /// </summary>
  public interface IDocsPendientesRepository
  {
    /// <summary>
    /// Finds documents still pending delivery or invoicing.
    /// </summary>
    DocsPendientesResultado Buscar(DocsPendientesParams parametros);
  }
}
