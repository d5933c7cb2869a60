// Stands in for the DigitalPersona One Touch fingerprint SDK: the data the reader and the
// processing pass along (a sample, its features, an enrolled template).
//
// A sample carries the raw bytes of a read; its features are those bytes; a template is the
// features of the samples that enrolled it, and serializes as a 4-byte count of feature sets
// followed, for each, by its 4-byte length and its bytes.

using System;
using System.Collections.Generic;
using System.IO;

namespace DPFP
{
    /// <summary>Una lectura del lector de huellas.</summary>
    public class Sample
    {
        public Sample() : this(new byte[0]) { }

        public Sample(byte[] bytes)
        {
            Bytes = bytes ?? new byte[0];
        }

        public byte[] Bytes { get; }
    }

    /// <summary>Las características extraídas de una lectura.</summary>
    public class FeatureSet
    {
        internal byte[] Bytes { get; set; } = new byte[0];
    }

    /// <summary>Plantilla de una huella registrada.</summary>
    public class Template
    {
        internal List<byte[]> Features { get; } = new List<byte[]>();

        public Template() { }

        /// <summary>Tamaño de la plantilla serializada; 0 si está vacía.</summary>
        public int Size
        {
            get
            {
                if (Features.Count == 0) return 0;
                int size = 4;
                foreach (byte[] f in Features) size += 4 + f.Length;
                return size;
            }
        }

        public void Serialize(Stream stream)
        {
            var writer = new BinaryWriter(stream);
            writer.Write(Features.Count);
            foreach (byte[] f in Features)
            {
                writer.Write(f.Length);
                writer.Write(f);
            }
            writer.Flush();
        }

        public void DeSerialize(byte[] bytes)
        {
            DeSerialize(new MemoryStream(bytes ?? new byte[0]));
        }

        /// <summary>Lee la plantilla; unos datos que no son una plantilla la dejan vacía.</summary>
        public void DeSerialize(Stream stream)
        {
            Features.Clear();
            try
            {
                var reader = new BinaryReader(stream);
                int count = reader.ReadInt32();
                var leidas = new List<byte[]>();
                for (int i = 0; i < count; i++)
                {
                    int length = reader.ReadInt32();
                    if (length < 0 || length > stream.Length - stream.Position) return;
                    leidas.Add(reader.ReadBytes(length));
                }
                Features.AddRange(leidas);
            }
            catch (EndOfStreamException)
            {
            }
        }
    }
}
