using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// SQL->consola (codigo 810). Ejecuta UN statement por execute_services_api
    /// y graba log en sql_regsqls (un registro de usuario + uno de resultado).
    /// </summary>
    public interface ISqlExecRepository
    {
        /// <summary>
        /// Runs one statement per call and logs it, as the summary above states.
        /// </summary>
        SqlExecResponseDto Execute(SqlExecRequestDto request);

        /// <summary>
        /// Ejecuta un script de proceso fijo (mantenimiento de datos) sobre la BD
        /// resuelta por el token, como execute_services y SIN log (anti-duplicados).
        /// </summary>
        SqlExecResponseDto ExecuteProceso(string sql, string origenReferencia = null);

        /// <summary>
        /// Returns the database schema for the console.
        /// </summary>
        SqlSchemaDto Schema();

        /// <summary>Ultimos registros de sql_scripts_log (mas nuevo primero).</summary>
        IEnumerable<Sql_scripts_logDto> Log(int dias = 30, int max = 200, bool todos = false);
    }
}
