using BelteFen;
using MilaRo.RepositoryV2;
namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Interfaz de repositorio de Cats. de Fitosanitarios
    /// </summary>
    public interface ICat_fitosanitariosRepostory : IRepositoryV2<Cat_fitosanitariosDto>
    {
        /// <summary>
        /// Obtiene un Cat. Fitosantiario through código auto numerico
        /// </summary>
        Cat_fitosanitariosDto Get(short codigo);

        /// <summary>
        /// Obtiene un Cat. Fitosantiario through codigoSiga
        /// </summary>
        Cat_fitosanitariosDto GetByAuxCodigo(string auxCodigo);

        /// <summary>
        /// Obtiene el número libre para el siguiente Cat. Fitosanitario
        /// </summary>
        short GetNumeroLibre();
    }
}
