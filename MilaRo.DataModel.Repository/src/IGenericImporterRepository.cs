using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Imports run in order: pick a table, read its schema, preview, then execute.
    /// </summary>
    public interface IGenericImporterRepository
    {
        /// <summary>Devuelve todas las tablas importables publicadas.</summary>
        ApiResp<List<ImporterTableInfoDto>> GetTables();

        /// <summary>Devuelve la metainformacion (columnas) de una tabla importable concreta.</summary>
        ApiResp<ImporterTableInfoDto> GetSchema(string tableName);

        /// <summary>Previsualiza un chunk del fichero sin afectar a la base de datos.</summary>
        ApiResp<List<ImporterPreviewRowDto>> Preview(ImporterRequestDto req);

        /// <summary>Ejecuta realmente la importacion.</summary>
        ApiResp<ImporterResultDto> Execute(ImporterRequestDto req);
    }
}
