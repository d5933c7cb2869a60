/*
 * Reads resource files embedded in this assembly under the namespace of XamQRCodeBarcode plus
 * ".Resources.". GetResource caches the assembly and the name prefix on first use, and
 * GetResourceBytes adds ".dat", throws InvalidOperationException if nothing is found, and copies
 * the stream one byte at a time.
 */
using System;
using System.IO;
using System.Reflection;

namespace Infragistics.Controls.Barcodes
{
	public class ResourceHelper
	{
        private static Assembly assembly;
        private static string prefix;

        private static Stream GetResource(string filename)
		{
            Type rootType = typeof(XamQRCodeBarcode);

            if (assembly == null)
            {
                assembly = typeof(ResourceHelper).Assembly;
            }
            if (prefix == null)
            {
                prefix = rootType.Namespace + ".Resources.";
            }
  
            return assembly.GetManifestResourceStream(prefix + filename);
		}

		public static byte[] GetResourceBytes(string filename)
		{
			using (Stream stream = GetResource(filename + ".dat"))
			{
				if (stream == null)
					throw new InvalidOperationException("Resource is not found.");
				
				byte[] bytes = new byte[stream.Length];

				for (int i = 0; i < stream.Length; i++)
					bytes[i] = (byte)stream.ReadByte();

				return bytes;
			}
		}
	}
}
