using System.Collections.Generic;

namespace BelteFen
{
    // Importador genérico desde Excel: tablas que admite, su esquema, la petición y los resultados.

    /// <summary>Campo de una tabla que el importador puede rellenar.</summary>
    public class ImporterFieldInfoDto
    {
    }

    /// <summary>Tabla importable: nombre, claves primarias, campos admitidos y si admite modo upsert.</summary>
    public class ImporterTableInfoDto
    {
        public string Name { get; set; }
        public List<string> PrimaryKeys { get; set; } = new List<string>();
        public List<ImporterFieldInfoDto> AllowedFields { get; set; } = new List<ImporterFieldInfoDto>();
        public bool AllowUpsert { get; set; }
    }

    /// <summary>
    /// Petición de vista previa o de ejecución: tabla, modo ("update", "upsert", ...), de dónde sale
    /// cada campo y las filas leídas del Excel (columna → valor).
    /// </summary>
    public class ImporterRequestDto
    {
        public string TableName { get; set; }
        public string Mode { get; set; }
        public List<ImporterMappingDto> Mappings { get; set; } = new List<ImporterMappingDto>();
        public List<Dictionary<string, object>> Rows { get; set; } = new List<Dictionary<string, object>>();
    }

    /// <summary>Fila de la vista previa con la acción que se le aplicaría: "update", "insert", "skip" o "error".</summary>
    public class ImporterPreviewRowDto
    {
        public string Action { get; set; }
    }

    /// <summary>Resultado de la ejecución: filas actualizadas, creadas, saltadas, con error y el registro de auditoría.</summary>
    public class ImporterResultDto
    {
        public int Updated { get; set; }
        public int Inserted { get; set; }
        public int Skipped { get; set; }
        public int ErrorsCount { get; set; }
        public long AuditId { get; set; }
    }
}
