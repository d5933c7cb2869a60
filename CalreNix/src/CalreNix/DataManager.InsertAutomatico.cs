using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Inserta la entidad como una fila de la tabla dada con una INSERT directa, fuera del
        /// seguimiento de cambios del contexto. Entran las propiedades públicas de valor simple
        /// (números, textos, fechas, Guid, byte[] y sus anulables) cuyo nombre es una columna de la
        /// tabla; las columnas calculadas, de identidad y rowversion quedan fuera. Los valores van
        /// como parámetros; null se escribe como NULL. Devuelve las filas insertadas.
        /// </summary>
        public int HacerInsertAutomatico(Entities db, object entidad, string tabla)
        {
            if (entidad == null)
                throw new ArgumentNullException(nameof(entidad));

            List<string> columnas = db.ExecuteStoreQuery<string>(
                @"SELECT c.name FROM sys.columns c
                  WHERE c.object_id = OBJECT_ID(@tabla) AND c.is_computed = 0 AND c.is_identity = 0
                    AND TYPE_NAME(c.system_type_id) NOT IN ('timestamp', 'rowversion')",
                new SqlParameter("@tabla", tabla)).ToList();
            if (!columnas.Any())
                throw new InvalidOperationException("No existe la tabla " + tabla + " o no tiene columnas que insertar.");

            var nombres = new List<string>();
            var parametros = new List<SqlParameter>();
            foreach (PropertyInfo p in entidad.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || p.GetIndexParameters().Length > 0 || !EsTipoSimpleInsert(p.PropertyType))
                    continue;
                string columna = columnas.FirstOrDefault(c => string.Equals(c, p.Name, StringComparison.OrdinalIgnoreCase));
                if (columna == null || nombres.Contains(columna))
                    continue;
                nombres.Add(columna);
                parametros.Add(new SqlParameter("@p" + parametros.Count, p.GetValue(entidad, null) ?? DBNull.Value));
            }
            if (!nombres.Any())
                throw new InvalidOperationException("La entidad " + entidad.GetType().Name + " no tiene propiedades que coincidan con las columnas de " + tabla + ".");

            string sql = "INSERT INTO [" + tabla.Replace("]", "]]") + "] (" + string.Join(",", nombres.Select(n => "[" + n.Replace("]", "]]") + "]"))
                + ") VALUES (" + string.Join(",", parametros.Select(x => x.ParameterName)) + ")";
            return db.ExecuteStoreCommand(sql, parametros.ToArray());
        }

        private static bool EsTipoSimpleInsert(Type tipo)
        {
            Type t = Nullable.GetUnderlyingType(tipo) ?? tipo;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(DateTimeOffset) || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(byte[]);
        }
    }
}
