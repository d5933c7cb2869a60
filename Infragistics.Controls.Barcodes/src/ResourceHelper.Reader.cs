using System;
using System.Reflection;
using System.IO;

namespace Infragistics.Controls.Barcodes
{
	/// <summary>
	/// Helper to work with the internal assembly resources.
	/// </summary>
	public class ResourceHelper
	{
		static Assembly assembly;
		static string prefix;

		static Stream GetResource(string filename)
		{
			Type type = typeof(BarcodeReader);

			if (assembly == null)
			{
				// The assembly holding this helper is captured on the first call only and cached
				// for every later lookup.
				assembly = typeof(ResourceHelper).Assembly;
			}

			if (prefix == null)
			{
				prefix = type.Namespace + ".Decoding.QRCode.Resources.";
			}

			// Returns null when no resource matches the name; GetResourceBytes turns that into an
			// exception.
			return assembly.GetManifestResourceStream(prefix + filename);
		}

		/// <summary>
		/// Gets the resource bytes from the internal assembly storage.
		/// </summary>
		/// <param name="filename">The filename to read.</param>
		public static byte[] GetResourceBytes(string filename)
		{
			// Callers pass the bare name; the ".dat" extension is always appended here.
			using (Stream stream = GetResource(filename + ".dat"))
			{
				if (stream == null)
				{
					throw new InvalidOperationException("Resource is not found.");
				}

				byte[] buffer = new byte[stream.Length];
				// Reads byte by byte up to the reported stream length, so the stream must support
				// Length.
				for (int i = 0; i < stream.Length; i++)
				{
					buffer[i] = (byte)stream.ReadByte();
				}

				return buffer;
			}
		}
	}
}
