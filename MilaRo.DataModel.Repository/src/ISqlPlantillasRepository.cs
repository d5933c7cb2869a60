using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Plantillas SQL compartidas de la empresa (codigo 810). El servicio
    /// resuelve la tabla sql_plantillas_usuario de la empresa a partir de la
    /// BD resuelta por el token, como ISqlExecRepository.
    /// </summary>
    public interface ISqlPlantillasRepository
    {
        /// <summary>
        /// Templates are keyed by int id.
        /// </summary>
        IEnumerable<Sql_plantillas_usuarioDto> Listar();
        /// <summary>
        /// Fetches one template by its int id.
        /// </summary>
        Sql_plantillas_usuarioDto Obtener(int id);

        /// <summary>Inserta una plantilla y devuelve la entidad creada.</summary>
        Sql_plantillas_usuarioDto Crear(SqlPlantillaUpsertDto plantilla);

        /// <summary>Actualiza una plantilla y devuelve la entidad actualizada.</summary>
        Sql_plantillas_usuarioDto Actualizar(int id, SqlPlantillaUpsertDto plantilla);

        /// <summary>True si la plantilla existia y se ha borrado.</summary>
        bool Borrar(int id);
    }
}
