using System;
using System.IO;
using Infragistics.Documents.RichText.Serialization;
using System.Windows;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents image data in a recognized format.
	/// </summary>
	public class RichTextImage
	{
		#region Member Vars

		private byte[] _data;
		private RichTextImageFormat _format;

		#endregion //Member Vars

		#region Constructor

		/// <summary>
		/// Used only by CreateFrom(Stream), which takes the freshly read buffer without copying it
		/// a second time.
		/// </summary>
		private RichTextImage() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="RichTextImage"/> class.
		/// </summary>
		/// <param name="imageData">The image data.</param>
		/// <param name="format">The format of the image data.</param>
		/// <remarks>
		/// The <paramref name="imageData"/> is copied to an internal buffer so there is no need to keep the data intact after
		/// the call to the ctor has returned.
		/// </remarks>
		public RichTextImage(byte[] imageData, RichTextImageFormat format)
		{
			// The caller's array is copied, so later changes to it don't affect the image. A null
			// imageData throws here.
			_data = (byte[])imageData.Clone();
			_format = format;
		}
		#endregion //Constructor

		#region Properties

		#region Final

		/// <summary>
		/// Returns the <see cref="RichTextImageFormat"/> of the image.
		/// </summary>
		public RichTextImageFormat Format { get { return _format; } }

		#endregion //Final

		#endregion //Properties

		#region Methods

		#region Internal Methods

		#region DeduceFormat

		/// <summary>
		/// The file extension is tried first; the bytes are sniffed only when the extension gives
		/// no result. The error is left set from the extension attempt even when sniffing succeeds.
		/// </summary>
		internal static RichTextImageFormat? DeduceFormat(string filePath, byte[] data, out string error)
		{
			RichTextImageFormat? format = DeduceFormat(filePath, out error);

			if (format != null)
				return format;

			if (data != null)
				return ImageDimensionsHelper.GetImageFormat(new MemoryStream(data));

			return null;
		}

		internal static RichTextImageFormat? DeduceFormat(string filePath, out string error)
		{
			error = null;

			// first deduce it based on the file extension
			RichTextImageFormat? format = SerializationUtilities.GetImageFormatFromFilePath(filePath);

			if (format != null)
				return format;

			// On failure the error text is set alongside the null result; callers use it as an
			// exception message.
			error = string.Format("Unsupported file format or unable to determine file format based on extension. File: {0}", filePath);
			return null;
		}
		#endregion //DeduceFormat

		#region GetSize
		internal RichTextSize? GetSize()
		{
			if (_data == null)
				return null;

			// Dimensions are read from the header in a fresh stream each call, so repeated calls
			// parse again. Unreadable data gives null.
			Size? size = ImageDimensionsHelper.GetDimensions(new MemoryStream(_data));

			if (size == null)
				return null;

			return new RichTextSize(new Extent(size.Value.Width, ExtentUnitType.UnitPixel), new Extent(size.Value.Height, ExtentUnitType.UnitPixel));
		} 
		#endregion //GetSize

		#endregion //Internal Methods

		#endregion //Methods


		#region Static Methods

		#region CreateFrom

		/// <summary>
		/// Creates a <see cref="RichTextImage"/> based on the specified stream.
		/// </summary>
		/// <param name="stream">The stream with the image data.</param>
		/// <param name="format">The image format.</param>
		/// <returns>The new <see cref="RichTextImage"/> instance.</returns>
		public static RichTextImage CreateFrom(Stream stream, RichTextImageFormat format)
		{
			byte[] data = CoreUtilities.ReadData(stream);

			return new RichTextImage()
			{
				_data = data,
				_format = format
			};
		}

		/// <summary>
		/// Creates a <see cref="RichTextImage"/> based on the specified image file.
		/// </summary>
		/// <param name="filePath">The image file path.</param>
		/// <param name="format">The image format. If nothing is specified the format will be deduced from the file extension.</param>
		/// <returns>The new <see cref="RichTextImage"/> instance.</returns>
		public static RichTextImage CreateFrom(string filePath, RichTextImageFormat? format = null)
		{
			RichTextImage image = null;
			string error = null;

			// An explicit format skips extension checking entirely, so files with any extension
			// can be loaded.
			if (format == null)
			{
				format = DeduceFormat(filePath, out error);

				if (format == null)
					throw new ArgumentException(error, "filePath");
			}

			using (FileStream s = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				image = CreateFrom(s, format.Value);

				s.Close();
			}

			return image;
		}
		#endregion //CreateFrom

		#endregion //Static Methods

		#region Non-Final

		/// <summary>
		/// Returns a read-only stream over the image data.
		/// </summary>
		/// <returns>
		/// The image data stream.
        /// <para class="note">Note: To obtain the raw data in a byte array, the MemoryStream.ToArray method can be used.</para>
		/// </returns>
		public MemoryStream GetData()
		{
			// The stream is created read-only over the internal buffer, so callers cannot change
			// the image through it.
			return new MemoryStream(_data, false);
		}

		/// <summary>
		/// Writes the image to a stream.
		/// </summary>
		/// <param name="stream">The stream to which to write the image.</param>
		public void WriteTo(Stream stream)
		{
			stream.Write(_data, 0, _data.Length);
		}
		#endregion //Non-Final
	}
}
