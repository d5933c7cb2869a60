using System.Threading;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
  /// <summary>
  /// Peticiones POST a los cubos.
  /// </summary>
  public interface ICubosRepository
  {
    /// <summary>
    /// Posts the JSON body to the cube route; the token can cancel the request.
    /// </summary>
    Task<RespuestaCubo> PeticionAsync(string ruta, string cuerpoJson, CancellationToken cancelar);
  }
}
