using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Columnas (tabla y columna, ya entre corchetes) de las claves ajenas que apuntan a
        /// Activos desde otras tablas.
        /// </summary>
        private class ColumnaReferenciaActivo
        {
            public string Tabla { get; set; }
            public string Columna { get; set; }
        }

        /// <summary>
        /// Pasa al activo destino todo lo que apunta al activo origen en las demás tablas (cada
        /// clave ajena que referencia Activos). No abre transacción: corre dentro de la del
        /// llamador. Las referencias de la propia tabla Activos (Fk_activo_relacionado) las trata
        /// el llamador.
        /// </summary>
        public void CambioActivoSinTransaccion(string origen, string destino)
        {
            List<ColumnaReferenciaActivo> columnas = db.ExecuteStoreQuery<ColumnaReferenciaActivo>(
                @"SELECT QUOTENAME(OBJECT_SCHEMA_NAME(fkc.parent_object_id)) + '.' + QUOTENAME(OBJECT_NAME(fkc.parent_object_id)) AS Tabla,
                         QUOTENAME(COL_NAME(fkc.parent_object_id, fkc.parent_column_id)) AS Columna
                  FROM sys.foreign_key_columns fkc
                  WHERE fkc.referenced_object_id = OBJECT_ID('dbo.Activos')
                    AND fkc.parent_object_id <> OBJECT_ID('dbo.Activos')").ToList();

            foreach (ColumnaReferenciaActivo c in columnas)
            {
                db.ExecuteStoreCommand("UPDATE " + c.Tabla + " SET " + c.Columna + "=@activoDestino WHERE " + c.Columna + "=@activoOrigen",
                    new SqlParameter("@activoDestino", (object)destino ?? string.Empty),
                    new SqlParameter("@activoOrigen", (object)origen ?? string.Empty));
            }
        }
    }
}
