using System;
using System.Runtime.InteropServices;
using System.IO;

namespace Infragistics.Documents.RichText.Serialization
{
	/// <summary>
	/// A <see cref="SerializationProviderBase"/> object that provides serialization of an image to a rich text document.
	/// </summary>
	/// <remarks>
	/// <para class="note">This class provides support for pasting of images to a rich text document.</para>
	/// </remarks>
	public class ImageSerializationProvider : SerializationProviderBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ImageSerializationProvider"/> class.
		/// </summary>
		public ImageSerializationProvider()
		{
			// String.Join over a single name yields just that name; further formats would be added
			// as extra arguments to form a comma-separated list.
			this.SupportedClipboardFormats = String.Join(",", "DeviceIndependentBitmap");
		}

		#region Methods (protected)

		/// <summary>
		/// When overridden in a derived class, loads a document rooted by the specified document root 
		/// node from the supplied stream.
		/// </summary>
		/// <remarks>
		/// <para class="body">This method throws a <see cref="NotSupportedException"/> since no document
		/// can be loaded from the image provider.</para>
		/// </remarks>
		/// <param name="context">The <see cref="LoadDocumentContext"/> which contains information on how to perform the load operation.</param>
		/// <exception cref="NotSupportedException">Always thrown.</exception>
		protected internal override void LoadDocument(LoadDocumentContext context)
		{
			// Image data only enters a document through the clipboard path, so loading a whole
			// document from a stream is refused for every input.
			throw new NotSupportedException(Utilities.GetString("LE_ArgumentException_LoadingNotSupported", "ImageSerializationProvider"));
		}

		/// <summary>
		/// When overridden in a derived class, saves the specified document to the supplied stream.
		/// </summary>
		/// <remarks>
		/// <para class="body">This method throws a <see cref="NotSupportedException"/> since no document
		/// can be saved by the image provider.</para>
		/// </remarks>
		/// <param name="context">The <see cref="SaveDocumentContext"/> which contains information on how to perform the save operation.</param>
		/// <exception cref="NotSupportedException">Always thrown.</exception>
		protected internal override void SaveDocument(SaveDocumentContext context)
		{
			throw new NotSupportedException(Utilities.GetString("LE_ArgumentException_SavingNotSupported", "ImageSerializationProvider"));
		}
		#endregion //Methods (protected)

		#region Methods (public)

		/// <summary>
		/// When overridden in a derived class, returns the result from handling the specified 
		/// clipboard data.
		/// </summary>
		/// <param name="context">The <see cref="LoadFromClipboardContext"/> which contains information on how to perform the load operation.</param>
		/// <returns>A <see cref="LoadFromClipboardResult"/> containing the result of converting the clipboard text.</returns>
		protected internal override LoadFromClipboardResult LoadFromClipboard(LoadFromClipboardContext context)
		{
			
			// Any format other than the one checked below falls through and yields null, which
			// signals that this provider did not handle the data.
			string format = context.Format;

			// Only one image format is supported - the check is kept as a sanity
			// measure in case more image formats are supported in the future.
			//
			if (format=="DeviceIndependentBitmap")
			{
				try
				{
					// Data that is not a Stream arrives here as null and produces a null result
					// instead of an exception.
					byte[] imageBytes =  ImageFromClipboardDib(context.Data as Stream);
					if (imageBytes == null)
						return null;

					// The bytes now hold a complete file with its file header, which is why the
					// Bmp format can describe them.
					RichTextImage image = new RichTextImage(imageBytes, RichTextImageFormat.Bmp);

					// Clipboard data must always contain a complete document, so in this case
					// the root node should be a document root containing a single block in the
					// body.
					// 
					DocumentRootNode root =
						new DocumentRootNode()
						{
							ChildNodes =
					        new NodeCollection()
					        	{
					        		new DocumentBodyNode()
					        			{ 
					        				// The image is wrapped in body, paragraph and run
					        				// nodes so the pasted result has the same shape as any
					        				// complete document fragment.
					        				ChildNodes =
					        				new NodeCollection()
					        					{
					        						new ParagraphNode()
					        							{
					        								ChildNodes = 
					        								new NodeCollection {   new RunNode
						        							{
						        								ChildNodes = new NodeCollection
						        								{
						        									new ImageNode {Image = image}
						        								}
						        							}
					        								}
					        							}
					        					}
					        			}
					        	}
						};

					// BreakParagraphAfterContent keeps its default of false, so the paste
					// continues in the same paragraph.
					return new LoadFromClipboardResult(root);
				}
				catch (Exception ex)
				{
					// Failures while building the node tree surface as a FileFormatException with
					// the original exception kept as the inner exception.
					throw new FileFormatException("There was an error loading the image.", ex);
				}
			}

			return null;
		}

		/// <summary>
		/// When overridden in a derived class, stores the specified data in the <see cref="IDataObject"/>.
		/// </summary>
		/// <remarks>
		/// <para class="body">This method returns false in this release.</para>
		/// </remarks>
		/// <param name="context">The <see cref="SaveToClipboardContext"/> which contains information on how to perform the save operation.</param>
		protected internal override bool SaveToClipboard(SaveToClipboardContext context)
		{
			return false;
		}

		/// <summary>
		/// Clipboard DIB data holds the info header, colour table and pixels but no file header;
		/// this prepends the 14-byte file header so the result reads as a .bmp file. It returns
		/// null on a null stream or on any failure.
		/// </summary>
		static byte[] ImageFromClipboardDib(Stream original)
		{
			if (original == null)
				return null;

			try
			{
				// sanity check on stream
				original.Position = 0;

				// The whole stream is buffered, so the cast to int limits this to streams under 2
				// GB.
				byte[] dibContent = new byte[original.Length];
				// A single Read call is trusted to fill the buffer; a shorter read leaves trailing
				// zero bytes in it.
				original.Read(dibContent, 0, dibContent.Length);

				// reset the stream
				original.Position = 0;

				// read the header to figure out the size of the actual bitmap
				BITMAPINFOHEADER dibHeader = BITMAPINFOHEADER.FromByteArray(dibContent, 0);
				// biSize gives the length of the info header, which varies between header
				// versions, so it is read rather than assumed to be 40.
				int headerSize = dibHeader.biSize;

				// a zero colour count means the full palette for bit depths of 8 or less
				int colorCount = dibHeader.biClrUsed;
				if (colorCount == 0 && dibHeader.biBitCount > 0 && dibHeader.biBitCount <= 8)
					colorCount = 1 << dibHeader.biBitCount;

				// bitfields with a 40-byte info header are followed by three colour masks
				int maskSize = (dibHeader.biCompression == 3 && headerSize == 40) ? 12 : 0;

				// the file size is the size of the file header, the info header
				// and the image data
				int fileSize = BITMAPFILEHEADER.Size + dibHeader.biSize + dibHeader.biSizeImage;

				// now build the file header
				BITMAPFILEHEADER fileHeader = new BITMAPFILEHEADER
				{
					bfType = BITMAPFILEHEADER.BM,
					bfSize = fileSize,
					bfReserved1 = 0,
					bfReserved2 = 0,
					bfOffBits = BITMAPFILEHEADER.Size + headerSize + maskSize + (colorCount * 4)
				};

				// Example: a 40-byte info header of a 24-bit image with no palette places the pixels at offset
				// 14 + 40 + 0 = 54; with 256 palette entries the offset becomes 54 + 1024 = 1078.
				byte[] fileHeaderBytes = fileHeader.ToByteArray();


				// now simply write that and our original stream (since clipboard
				// format doesn't include the file header at all) into our final
				// image stream
				MemoryStream imageStream = new MemoryStream();
				imageStream.Write(fileHeaderBytes, 0, fileHeaderBytes.Length);
				imageStream.Write(dibContent, 0, dibContent.Length);

				// return back an image stream containing the file format
				return imageStream.ToArray();
			}
			catch (Exception )
			{
				// Any failure, such as a stream too short for the info header, produces null, and
				// the caller then returns a null result.
				return null;
			}
		}
		#endregion //Methods (public)

		#region Structures (private)
		// we basically want the platform independent way of reading these
		// structures - i.e. without having to use unsafe code
		#region BITMAPFILEHEADER

		[StructLayout(LayoutKind.Sequential, Pack = 2)]
		struct BITMAPFILEHEADER
		{
			/// <summary>
			/// This is the serialized size of the five fields (2 + 4 + 2 + 2 + 4); it does not
			/// depend on the struct layout.
			/// </summary>
			internal const int Size = 14;
			/// <summary>
			/// Written in little-endian order, the value gives the bytes 'B' then 'M'.
			/// </summary>
			internal const short BM = 0x4d42;   // BM = bitmap

			internal short bfType;
			internal int bfSize;
			internal short bfReserved1;
			internal short bfReserved2;
			internal int bfOffBits;

			// BitConverter uses the machine's byte order

			public byte[] ToByteArray()
			{
				// The fields are copied at fixed offsets so the output never depends on the
				// padding or layout of the struct.
				byte[] bmp = new byte[Size];

				Buffer.BlockCopy(BitConverter.GetBytes(bfType), 0, bmp, 0, 2);
				Buffer.BlockCopy(BitConverter.GetBytes(bfSize), 0, bmp, 2, 4);
				Buffer.BlockCopy(BitConverter.GetBytes(bfReserved1), 0, bmp, 6, 2);
				Buffer.BlockCopy(BitConverter.GetBytes(bfReserved2), 0, bmp, 8, 2);
				Buffer.BlockCopy(BitConverter.GetBytes(bfOffBits), 0, bmp, 10, 4);

				return bmp;
			}
		}
		#endregion //BITMAPFILEHEADER

		#region BITMAPINFOHEADER

		/// <summary>
		/// The fields appear in the order they are read from the DIB, each one 4 bytes long except
		/// biPlanes and biBitCount, which are 2 bytes.
		/// </summary>
		struct BITMAPINFOHEADER
		{
			public int biSize;
			public int biWidth;
			public int biHeight;
			public short biPlanes;
			public short biBitCount;
			public int biCompression;
			public int biSizeImage;
			public int biXPelsPerMeter;
			public int biYPelsPerMeter;
			public int biClrUsed;
			public int biClrImportant;

			/// <summary>
			/// At least 40 bytes must follow startIndex, or BitConverter throws.
			/// </summary>
			public static BITMAPINFOHEADER FromByteArray(byte[] dibContent, int startIndex)
			{
				BITMAPINFOHEADER header = new BITMAPINFOHEADER();

				header.biSize = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;

				header.biWidth = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;

				header.biHeight = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;

				header.biPlanes = BitConverter.ToInt16(dibContent, startIndex);
				startIndex += 2;

				header.biBitCount = BitConverter.ToInt16(dibContent, startIndex);
				startIndex += 2;

				header.biCompression = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;

				header.biSizeImage = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;

				header.biXPelsPerMeter = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;

				header.biYPelsPerMeter = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;

				header.biClrUsed = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;

				header.biClrImportant = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;

				return header;
			}
		}

		#endregion //BITMAPINFOHEADER
		#endregion //Structures (private)

		#region Singleton - Instance

		/// <summary>
		/// A default instance that is shared and has no state, since this provider keeps no
		/// per-call data.
		/// </summary>
		private static readonly ImageSerializationProvider _instance = new ImageSerializationProvider();

		/// <summary>
		/// Gets the static instance of this type.
		/// </summary>
		public static ImageSerializationProvider Instance
		{
			get { return _instance; }
		}
		#endregion //Singleton - Instance
	}

}
