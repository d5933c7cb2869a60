/*
 * Records what an FT_articulos sheet holds at two moments and turns the difference into audit
 * text. A Snapshot is built either from the database by ReadSnapshot or from a change-tracked
 * entity in memory by SnapshotFromEntity. Both flatten the sheet's photos, Canales, CustServ
 * codes, identifiers and messages into keyed maps or sets of display strings. Compare takes a
 * before snapshot, or null for a new sheet, and a non-null after snapshot. It diffs each part with
 * the Compare helpers and assembles a one-line Descripcion and a multi-line Observaciones through
 * AppendSection. The formatting helpers share the fixed es-ES culture and the 200-character value
 * limit.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using BelteFen;
using Mapster;

namespace CalreNix
{
    /// <summary>
    /// Construye los datos de auditoria de una ficha FT_articulos: copia "antes" y "despues"
    /// y resumen de los cambios entre ambas.
    /// </summary>
    public static class FT_articulosAuditoria
    {
        /// <summary>Copia de los datos de una ficha para la auditoria (campos + maestros subordinados).</summary>
        public class Snapshot
        {
            /// <summary>
            /// Field values are mapped to FT_articulosDto with Mapster; CompareFields reads this by
            /// reflection, so every readable public property of the DTO takes part in the diff.
            /// </summary>
            public FT_articulosDto Ficha;
            /// <summary>
            /// Keyed by photo row Id; the value is the linked Documentacion name and may be null
            /// when no document is linked.
            /// </summary>
            public Dictionary<Guid, string> Fotos = new Dictionary<Guid, string>();
            public Dictionary<Guid, string> FotosNP = new Dictionary<Guid, string>();
            /// <summary>
            /// Case-insensitive, so codes that differ only in case count as one entry and are never
            /// reported as changes.
            /// </summary>
            public HashSet<string> Canales = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            public HashSet<string> CustServ = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            /// <summary>
            /// Keyed by row Id, so editing an identifier in place shows as "Modificado" rather than
            /// as a removal plus an addition.
            /// </summary>
            public Dictionary<Guid, string> Identificadores = new Dictionary<Guid, string>();
            /// <summary>
            /// Keyed by message Codigo; ReadSnapshot never fills MensajesNuevos, so only snapshots
            /// built in memory carry unsaved messages.
            /// </summary>
            public Dictionary<long, string> Mensajes = new Dictionary<long, string>();
            /// <summary>Mensajes añadidos por esta misma operación (sin registro previo).</summary>
            public List<string> MensajesNuevos = new List<string>();
        }

        /// <summary>Resultado de comparar dos copias de la auditoria.</summary>
        public class Result
        {
            /// <summary>
            /// True when Compare received a null before snapshot.
            /// </summary>
            public bool IsNew;
            /// <summary>
            /// True for every new sheet; otherwise true only when at least one detail line was
            /// written.
            /// </summary>
            public bool HasChanges;
            /// <summary>Descripcion breve (una linea, hasta 500), p. ej. "Crear ficha técnica ART001 - Vino (2 imágenes)".</summary>
            public string Descripcion;
            /// <summary>Detalle de cambios (multilinea).</summary>
            public string Observaciones;
        }

        /// <summary>
        /// Upper length for string field values and message texts in the detail, applied through
        /// Truncate.
        /// </summary>
        private const int MaxValueLength = 200;

        #region Lectura de la copia "DESPUES"

        /// <summary>Consulta los datos actuales de una ficha para auditarla.</summary>
        public static Snapshot ReadSnapshot(Entities db, string codigoFT)
        {
            // EF turns {0} into a query parameter and the first match is used; a missing sheet
            // yields null rather than an empty snapshot, so Compare can treat it as a creation.
            FT_articulos art = db.ExecuteStoreQuery<FT_articulos>("SELECT * FROM FT_articulos WHERE Codigo_FT = {0}", codigoFT).FirstOrDefault();
            if (art == null)
            {
                return null;
            }
            var snap = new Snapshot();
            snap.Ficha = art.Adapt<FT_articulosDto>();

            // The LEFT JOIN keeps photos that have no Documentacion row, leaving Nombre null;
            // PhotoName later shows the id instead.
            foreach (var row in db.ExecuteStoreQuery<PhotoRow>("SELECT F.Id, D.Nombre FROM FT_articulo_foto F LEFT JOIN Documentacion D ON D.Codigo = F.Fk_documentacion WHERE F.Fk_codigo_FT = {0}", codigoFT).ToList())
            {
                snap.Fotos[row.Id] = row.Nombre;
            }
            foreach (var row in db.ExecuteStoreQuery<PhotoRow>("SELECT F.Id, D.Nombre FROM FT_articulo_foto_NP F LEFT JOIN Documentacion D ON D.Codigo = F.Fk_documentacion WHERE F.Fk_codigo_FT = {0}", codigoFT).ToList())
            {
                snap.FotosNP[row.Id] = row.Nombre;
            }
            // Null or empty channel codes are skipped, so they never appear as added or removed.
            foreach (var fk in db.ExecuteStoreQuery<string>("SELECT Fk_canal FROM FT_articulo_canal WHERE Fk_codigo_FT = {0}", codigoFT).ToList())
            {
                if (!string.IsNullOrEmpty(fk)) snap.Canales.Add(fk);
            }
            foreach (var fk in db.ExecuteStoreQuery<string>("SELECT Fk_custServ FROM FT_articulo_custServ WHERE Fk_codigo_FT = {0}", codigoFT).ToList())
            {
                if (!string.IsNullOrEmpty(fk)) snap.CustServ.Add(fk);
            }
            foreach (var row in db.ExecuteStoreQuery<IdentificadorRow>("SELECT Id, Fk_identificador, Fk_com_on FROM FT_articulos_identificadores WHERE Fk_codigo_FT = {0}", codigoFT).ToList())
            {
                // Stored already formatted, so a change to either column shows as a modification
                // of the same Id.
                snap.Identificadores[row.Id] = FormatIdentificador(row.Fk_identificador, row.Fk_com_on);
            }
            foreach (var row in db.ExecuteStoreQuery<MensajeRow>("SELECT Codigo, Fecha_creacion, Mensaje FROM FT_Articulo_mensaje WHERE Fk_FT_articulo = {0}", codigoFT).ToList())
            {
                snap.Mensajes[row.Codigo] = FormatMensaje(row.Fecha_creacion, row.Mensaje);
            }
            return snap;
        }

        /// <summary>Construye la copia de la entidad sin más consultas (todo en memoria).</summary>
        public static Snapshot SnapshotFromEntity(FT_articulos obj)
        {
            // Reads only the navigation collections already loaded on the entity and leaves out
            // rows marked Deleted through IsAlive, so the result reflects the state about to be
            // saved.
            var snap = new Snapshot();
            snap.Ficha = obj.Adapt<FT_articulosDto>();

            foreach (var x in obj.FT_articulo_foto.Where(IsAlive))
            {
                // Null-conditional because a photo may have no Documentacion loaded; the missing
                // name then falls back in PhotoName.
                snap.Fotos[x.Id] = x.Documentacion?.Nombre;
            }
            foreach (var x in obj.FT_articulo_foto_NP.Where(IsAlive))
            {
                snap.FotosNP[x.Id] = x.Documentacion?.Nombre;
            }
            foreach (var x in obj.FT_articulo_canal.Where(IsAlive))
            {
                if (!string.IsNullOrEmpty(x.Fk_canal)) snap.Canales.Add(x.Fk_canal);
            }
            foreach (var x in obj.FT_articulo_custServ.Where(IsAlive))
            {
                if (!string.IsNullOrEmpty(x.Fk_custServ)) snap.CustServ.Add(x.Fk_custServ);
            }
            foreach (var x in obj.FT_articulos_identificadores.Where(IsAlive))
            {
                snap.Identificadores[x.Id] = FormatIdentificador(x.Fk_identificador, x.Fk_com_on);
            }
            foreach (var x in obj.FT_Articulo_mensaje.Where(IsAlive))
            {
                // Codigo 0 marks a message not yet saved, which has no key to match against the
                // before snapshot; it goes to MensajesNuevos, and Compare reports it as added.
                if (x.Codigo == 0)
                {
                    snap.MensajesNuevos.Add(FormatMensaje(x.Fecha_creacion, x.Mensaje));
                }
                else
                {
                    snap.Mensajes[x.Codigo] = FormatMensaje(x.Fecha_creacion, x.Mensaje);
                }
            }
            return snap;
        }
        #endregion

        #region Comparacion

        /// <summary>Compara la copia "antes" con la "despues" y resume los cambios.</summary>
        public static Result Compare(Snapshot before, Snapshot after)
        {
            // A null before marks a creation; b stands in as an empty snapshot, so every photo,
            // channel, identifier and message of after comes out as added.
            var result = new Result { IsNew = before == null };
            var b = before ?? new Snapshot();

            var sbDetalle = new StringBuilder();
            // Fields are skipped for a new sheet because there is no before Ficha; after must be
            // non-null here and in the steps below.
            var changedFields = result.IsNew ? new List<string>() : CompareFields(before.Ficha, after.Ficha);
            var changedFotos = ComparePhotos(b, after);
            var changedCanales = CompareSets(b.Canales, after.Canales);
            var changedCustServ = CompareSets(b.CustServ, after.CustServ);
            var changedIdentificadores = CompareDictionaries(b.Identificadores, after.Identificadores);
            var changedMensajes = CompareDictionaries(b.Mensajes, after.Mensajes);
            // Unsaved messages go first in the section, each prefixed as added.
            changedMensajes.InsertRange(0, after.MensajesNuevos.Select(x => "Añadido: " + x));

            AppendSection(sbDetalle, "Campos modificados", changedFields);
            AppendSection(sbDetalle, "Imágenes", changedFotos);
            AppendSection(sbDetalle, "Canales", changedCanales);
            AppendSection(sbDetalle, "CustServ", changedCustServ);
            AppendSection(sbDetalle, "Identificadores", changedIdentificadores);
            AppendSection(sbDetalle, "Histórico", changedMensajes);

            // Canales, CustServ, identifiers and messages are summed into one count, while fields
            // and photos keep their own counts. For example, 2 fields, 1 photo and 3 channel
            // changes give "(2 campos, 1 imagen, 3 cambios más)".
            int otherTables = changedCanales.Count + changedCustServ.Count + changedIdentificadores.Count + changedMensajes.Count;
            var parts = new List<string>();
            if (changedFields.Count > 0) parts.Add(changedFields.Count == 1 ? "1 campo" : changedFields.Count + " campos");
            if (changedFotos.Count > 0) parts.Add(changedFotos.Count == 1 ? "1 imagen" : changedFotos.Count + " imágenes");
            if (otherTables > 0) parts.Add(otherTables == 1 ? "1 cambio más" : otherTables + " cambios más");

            string verbo = result.IsNew ? "Crear" : "Modificar";
            string descripcion = verbo + " ficha técnica " + after.Ficha.Codigo_FT + " - " + after.Ficha.Descripcion;
            if (parts.Any())
            {
                descripcion += " (" + string.Join(", ", parts) + ")";
            }

            // AppendSection writes nothing for empty lists, so an empty builder means no
            // difference was found.
            result.HasChanges = result.IsNew || sbDetalle.Length > 0;
            // Capped at 500 characters, the ellipsis included.
            result.Descripcion = Truncate(descripcion, 500);
            result.Observaciones = sbDetalle.ToString().TrimEnd();
            return result;
        }

        /// <summary>Contenido (imágenes y maestros subordinados) de una ficha en un momento dado, como un bloque de texto. Vacío si no hay copia.</summary>
        public static string DescribeContent(Snapshot s)
        {
            // Null yields an empty string rather than null.
            if (s == null)
            {
                return "";
            }
            var sb = new StringBuilder();
            // Photos follow dictionary order while Canales and CustServ are sorted; messages are
            // not included.
            AppendSection(sb, "Imágenes", s.Fotos.Select(x => PhotoName(x.Value, x.Key)).ToList());
            AppendSection(sb, "Imágenes Nueva presentación", s.FotosNP.Select(x => PhotoName(x.Value, x.Key)).ToList());
            AppendSection(sb, "Canales", s.Canales.OrderBy(x => x).ToList());
            AppendSection(sb, "CustServ", s.CustServ.OrderBy(x => x).ToList());
            AppendSection(sb, "Identificadores", s.Identificadores.Values.ToList());
            return sb.ToString().TrimEnd();
        }

        public static string Truncate(string text, int maxLength)
        {
            // Null, empty or short text comes back unchanged.
            if (string.IsNullOrEmpty(text) || text.Length <= maxLength)
            {
                return text;
            }
            // Keeps maxLength - 1 characters and appends an ellipsis, so the result is exactly
            // maxLength long: "abcdef" with 4 gives "abc…". maxLength must be at least 1 when the
            // text is longer.
            return text.Substring(0, maxLength - 1) + "…";
        }

        private static bool IsAlive(IObjectWithChangeTracker x)
        {
            // Added, modified and unchanged entries all count; only deletions pending save are
            // excluded.
            return x.ChangeTracker.State != ObjectState.Deleted;
        }

        private static List<string> CompareFields(FT_articulosDto before, FT_articulosDto after)
        {
            var changed = new List<string>();
            foreach (PropertyInfo p in typeof(FT_articulosDto).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Write-only and indexer properties cannot be read with GetValue(object), so they
                // are skipped.
                if (!p.CanRead || p.GetIndexParameters().Length > 0) continue;
                object vb = Normalize(p.GetValue(before));
                object va = Normalize(p.GetValue(after));
                // object.Equals compares boxed values by value, so equal numbers or dates in both
                // copies are not reported.
                if (!Equals(vb, va))
                {
                    changed.Add(p.Name + ": " + FormatValue(p.Name, vb) + " → " + FormatValue(p.Name, va));
                }
            }
            return changed;
        }

        private static List<string> ComparePhotos(Snapshot before, Snapshot after)
        {
            var lines = new List<string>();
            // A photo Id that is new to Fotos but was in the before FotosNP has moved between the
            // two lists, and it is reported once as a move. The before name is preferred when
            // present.
            foreach (KeyValuePair<Guid, string> x in after.Fotos.Where(x => !before.Fotos.ContainsKey(x.Key)))
            {
                if (before.FotosNP.TryGetValue(x.Key, out string name))
                {
                    lines.Add("Pasada de Nueva presentación a Imágenes: " + PhotoName(name ?? x.Value, x.Key));
                }
                else
                {
                    lines.Add("Añadida: " + PhotoName(x.Value, x.Key));
                }
            }
            foreach (KeyValuePair<Guid, string> x in after.FotosNP.Where(x => !before.FotosNP.ContainsKey(x.Key)))
            {
                if (before.Fotos.TryGetValue(x.Key, out string name))
                {
                    lines.Add("Pasada a Nueva presentación: " + PhotoName(name ?? x.Value, x.Key));
                }
                else
                {
                    lines.Add("Añadida (Nueva presentación): " + PhotoName(x.Value, x.Key));
                }
            }
            // Ids that reappear in either after list are excluded here, because they were already
            // reported as moves.
            foreach (KeyValuePair<Guid, string> x in before.Fotos.Where(x => !after.Fotos.ContainsKey(x.Key) && !after.FotosNP.ContainsKey(x.Key)))
            {
                lines.Add("Eliminada: " + PhotoName(x.Value, x.Key));
            }
            foreach (KeyValuePair<Guid, string> x in before.FotosNP.Where(x => !after.FotosNP.ContainsKey(x.Key) && !after.Fotos.ContainsKey(x.Key)))
            {
                lines.Add("Eliminada (Nueva presentación): " + PhotoName(x.Value, x.Key));
            }
            return lines;
        }

        private static List<string> CompareSets(HashSet<string> before, HashSet<string> after)
        {
            var lines = new List<string>();
            // Additions come first, then removals, each sorted; Contains uses the sets'
            // case-insensitive comparer.
            lines.AddRange(after.Where(x => !before.Contains(x)).OrderBy(x => x).Select(x => "Añadido: " + x));
            lines.AddRange(before.Where(x => !after.Contains(x)).OrderBy(x => x).Select(x => "Eliminado: " + x));
            return lines;
        }

        private static List<string> CompareDictionaries<TKey>(Dictionary<TKey, string> before, Dictionary<TKey, string> after)
        {
            var lines = new List<string>();
            // Keys in after are reported as new, or as modified when the ordinal string value
            // differs; keys found only in before are removals. Lines follow dictionary enumeration
            // order.
            foreach (KeyValuePair<TKey, string> x in after)
            {
                if (!before.TryGetValue(x.Key, out string old))
                {
                    lines.Add("Añadido: " + x.Value);
                }
                else if (old != x.Value)
                {
                    lines.Add("Modificado: " + old + " → " + x.Value);
                }
            }
            foreach (KeyValuePair<TKey, string> x in before.Where(x => !after.ContainsKey(x.Key)))
            {
                lines.Add("Eliminado: " + x.Value);
            }
            return lines;
        }

        private static void AppendSection(StringBuilder sb, string title, List<string> lines)
        {
            // Empty sections add no heading, which keeps the builder empty when nothing changed.
            if (lines == null || lines.Count == 0)
            {
                return;
            }
            sb.AppendLine(title + ":");
            foreach (string line in lines)
            {
                sb.AppendLine("- " + line);
            }
        }

        private static object Normalize(object value)
        {
            // Treats an empty string as null, so going from "" to null is not a change.
            return value is string s && s.Length == 0 ? null : value;
        }

        private static string FormatValue(string propertyName, object value)
        {
            if (value == null)
            {
                return "(vacío)";
            }
            // Status bytes 0, 1 and 2 get labels; any other byte falls through to the general
            // conversion.
            if (propertyName == "Status" && value is byte st)
            {
                switch (st)
                {
                    case 0: return "Provisional";
                    case 1: return "En vigor";
                    case 2: return "Baja";
                }
            }
            if (value is bool b)
            {
                return b ? "Sí" : "No";
            }
            if (value is DateTime d)
            {
                // Midnight values print only the date.
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("dd/MM/yyyy", Culture) : d.ToString("dd/MM/yyyy HH:mm", Culture);
            }
            if (value is decimal m)
            {
                // Uses es-ES grouping with up to six decimals and no trailing zeros: 1234.5 prints
                // as "1.234,5".
                return m.ToString("#,##0.######", Culture);
            }
            if (value is string s)
            {
                // Line breaks become spaces so each change stays on one detail line; the text is
                // then truncated to MaxValueLength and quoted.
                return "\"" + Truncate(s.Replace("\r\n", " ").Replace("\n", " "), MaxValueLength) + "\"";
            }
            return Convert.ToString(value, Culture);
        }

        #endregion

        #region Lectura directa

        /// <summary>
        /// Row shapes for ExecuteStoreQuery, which fills the properties whose names match the
        /// selected columns.
        /// </summary>
        public class PhotoRow
        {
            public Guid Id { get; set; }
            public string Nombre { get; set; }
        }

        public class IdentificadorRow
        {
            public Guid Id { get; set; }
            public string Fk_identificador { get; set; }
            public string Fk_com_on { get; set; }
        }

        public class MensajeRow
        {
            public long Codigo { get; set; }
            public DateTime? Fecha_creacion { get; set; }
            public string Mensaje { get; set; }
        }
        #endregion

        /// <summary>
        /// A fixed culture, so dates and numbers format the same whatever the thread culture is.
        /// </summary>
        private static readonly CultureInfo Culture = new CultureInfo("es-ES");

        private static string PhotoName(string name, Guid id)
        {
            // Unnamed photos are identified by their Guid so their lines stay distinguishable.
            return string.IsNullOrEmpty(name) ? "(sin nombre, id " + id + ")" : name;
        }

        private static string FormatIdentificador(string identificador, string comOn)
        {
            // Appends Fk_com_on in parentheses only when it is set: "X" with "Y" gives "X (Y)".
            return string.IsNullOrEmpty(comOn) ? identificador : identificador + " (" + comOn + ")";
        }

        private static string FormatMensaje(DateTime? fecha, string mensaje)
        {
            // Null text becomes empty and line breaks become spaces; the result is the date or
            // "(sin fecha)", a colon, then the quoted text truncated to MaxValueLength.
            string texto = (mensaje ?? "").Replace("\r\n", " ").Replace("\n", " ");
            return (fecha.HasValue ? fecha.Value.ToString("dd/MM/yyyy", Culture) : "(sin fecha)") + ": \"" + Truncate(texto, MaxValueLength) + "\"";
        }
    }
}
