/*
 * Turns a packed text payload back into usable data. DecompressString reads a Base64 string whose
 * first four bytes hold the uncompressed length and whose remaining bytes are a GZip stream, and
 * returns the UTF-8 text. DeserializeJsonToDataSet parses JSON into a DataSet using
 * Newtonsoft.Json with a DataSetConverter registered.
 */
using Json.Net.DataSetConverters;
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    internal static class DataSetUtils
    {
        internal static string DecompressString(string compressedText)
        {
            byte[] gzBuffer = Convert.FromBase64String(compressedText);
            using (MemoryStream ms = new MemoryStream())
            {
                // The length prefix is read in the machine's byte order. An input shorter than
                // four bytes makes BitConverter throw before any decompression starts.
                int msgLength = BitConverter.ToInt32(gzBuffer, 0);
                if (msgLength < 0)
                    throw new InvalidDataException("Invalid decompressed length.");
                ms.Write(gzBuffer, 4, gzBuffer.Length - 4);

                ms.Position = 0;
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Decompress))
                using (MemoryStream output = new MemoryStream())
                {
                    byte[] chunk = new byte[81920];
                    int remaining = msgLength;
                    // The loop stops once msgLength bytes are read or the stream ends. With a
                    // prefix of 10, at most 10 bytes are decoded and any further data is ignored;
                    // a shorter stream gives shorter text.
                    while (remaining > 0)
                    {
                        int read = zip.Read(chunk, 0, Math.Min(chunk.Length, remaining));
                        if (read == 0)
                            break;
                        output.Write(chunk, 0, read);
                        remaining -= read;
                    }

                    return Encoding.UTF8.GetString(output.GetBuffer(), 0, (int)output.Length);
                }
            }
        }

        internal static DataSet DeserializeJsonToDataSet(string json)
        {
            var settings = new Newtonsoft.Json.JsonSerializerSettings();
            settings.Converters.Add(new DataSetConverter());
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(json, settings);
        }
    }
}
