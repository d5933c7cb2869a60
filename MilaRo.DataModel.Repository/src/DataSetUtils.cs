/*
 * Turns server text back into data: DecompressString reads a Base64 block made of a four-byte
 * length followed by GZip data and returns its UTF-8 text, and DeserializeJsonToDataSet reads JSON
 * into a DataSet and then trims trailing zeros from the scale of its decimal columns.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Json.Net.DataSetConverters;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Utilidades comunes para (des)serializar DataSets que viajan como JSON y, en los
    /// métodos *Esq, comprimidos en GZip.
    /// </summary>
    internal static class DataSetUtils
    {
        internal static string DecompressString(string compressedText)
        {
            byte[] gzBuffer = Convert.FromBase64String(compressedText);
            using (var memoryStream = new MemoryStream())
            {
                // The leading four bytes give the uncompressed length; input shorter than four
                // bytes makes this call throw.
                int msgLength = BitConverter.ToInt32(gzBuffer, 0);
                memoryStream.Write(gzBuffer, 4, gzBuffer.Length - 4);

                byte[] buffer = new byte[msgLength];

                // Write left the position at the end, so without rewinding the GZip stream would
                // read nothing.
                memoryStream.Position = 0;
                using (var gzipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
                {
                    int offset = 0;
                    int read;
                    // Read can return fewer bytes than asked, so the loop runs until the buffer is
                    // full or the stream ends.
                    while (offset < buffer.Length
                        && (read = gzipStream.Read(buffer, offset, buffer.Length - offset)) > 0)
                    {
                        offset += read;
                    }
                }

                return Encoding.UTF8.GetString(buffer);
            }
        }

        internal static DataSet DeserializeJsonToDataSet(string json)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.Converters.Add(new DataSetConverter());
            DataSet dataSet = JsonConvert.DeserializeObject<DataSet>(json, settings);
            QuitaCerosDecimales(dataSet);
            return dataSet;
        }

        // Elimina los ceros no significativos de la escala de las columnas decimales
        // editables sin cambiar su valor; las filas sin cambios siguen sin cambios.
        private static void QuitaCerosDecimales(DataSet ds)
        {
            if (ds == null) return;

            foreach (DataTable dt in ds.Tables)
            {
                // Computed and read-only columns cannot be assigned, so they are left out.
                var cols = dt.Columns.Cast<DataColumn>()
                    .Where(c => c.DataType == typeof(decimal) && !c.ReadOnly && string.IsNullOrEmpty(c.Expression))
                    .ToList();
                if (cols.Count == 0) continue;

                foreach (DataRow row in dt.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    bool aceptar = row.RowState == DataRowState.Unchanged;
                    foreach (var col in cols)
                    {
                        object value = row[col];
                        if (!(value is decimal)) continue;
                        decimal d = (decimal)value;
                        // Dividing by one with 28 decimal places keeps the value but gives it the
                        // smallest scale that holds it: 2.500 becomes 2.5.
                        row[col] = d / 1.0000000000000000000000000000m;
                    }
                    // Rows that were Unchanged are accepted again so the rewrite is not left as a
                    // pending change; added and modified rows keep their state.
                    if (aceptar) row.AcceptChanges();
                }
            }
        }
    }
}
