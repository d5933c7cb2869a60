/*
 * Runs SQL lookups against a series table. The table name, and for EmpresaPropuesta also the
 * column, are concatenated into the command text. The series code goes in as a store parameter.
 * Each helper maps the first row, or all rows, to a small type or a scalar.
 */
using System.Collections.Generic;
using System.Linq;

namespace CalreNix
{
    public static class SeriesSql
    {
        public class SerieEmpresa
        {
            public string Serie { get; set; }
            public string Descripcion { get; set; }
            public int? Fk_empresa_habitual { get; set; }
        }

        public class SerieAlbLiq
        {
            public string Serie { get; set; }
            public int? Empresa_habitual { get; set; }
            public int? Fk_centro_habitual { get; set; }
            public int? Fk_seccion_habitual { get; set; }
        }

        public static SerieEmpresa GetSerieEmpresa(Entities db, string table, string serie)
            => db.ExecuteStoreQuery<SerieEmpresa>(
                "SELECT Serie, Descripcion, Fk_empresa_habitual FROM " + table + " WHERE Serie = {0}", serie)
                .FirstOrDefault();

        public static bool? IsCerrada(Entities db, string table, string serie)
        {
            var _sqlList = db.ExecuteStoreQuery<bool>(
                "SELECT ISNULL(Cerrada, 0) FROM " + table + " WHERE Serie = {0}", serie).ToList();
            // A NULL Cerrada reads as false, and a null return means no row has that series.
            return _sqlList.Count > 0 ? (bool?)_sqlList[0] : null;
        }

        /// <summary>
        /// Returns every matching value, so the list is empty when the series is missing and may
        /// hold nulls.
        /// </summary>
        public static List<long?> GetUltimoNumero(Entities db, string table, string serie)
            => db.ExecuteStoreQuery<long?>(
                "SELECT Ultimo_numero FROM " + table + " WHERE Serie = {0}", serie).ToList();

        /// <summary>
        /// Falls back to the Codigo of the active company only when exactly one Empresas row has
        /// Activo = 1. With no value for the series and two active companies, the result is null. A
        /// null serie is sent as an empty string.
        /// </summary>
        public static int? EmpresaPropuesta(Entities db, string table, string columnaEmpresa, string serie)
            => db.ExecuteStoreQuery<int?>(
                "SELECT COALESCE((SELECT " + columnaEmpresa + " FROM " + table + " WHERE Serie = {0})," +
                " (SELECT CASE WHEN COUNT(*) = 1 THEN MIN(Codigo) END FROM Empresas WHERE Activo = 1))",
                serie ?? "").FirstOrDefault();

        public static int? EmpresaSerie(Entities db, string table, string serie)
            => db.ExecuteStoreQuery<int?>(
                "SELECT TOP 1 Fk_empresa_habitual FROM " + table + " WHERE Serie = {0}", serie ?? "")
                .FirstOrDefault();

        public static string GetSerieByIcg(Entities db, string table, string serieIcg)
            => db.ExecuteStoreQuery<string>(
                "SELECT TOP 1 Serie FROM " + table + " WHERE Serie_icg = {0}", serieIcg)
                .FirstOrDefault();
    }
}
