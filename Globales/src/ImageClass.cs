/*
 * Describes one image by Id_Foto and either a file path or a byte array with a Nombre. Path-based
 * instances expose ThumbImagePath, FileSize and FileSizeForeground, each recomputed from the file
 * system on every read.
 */
using BelteFen;
using System;
using System.IO;

namespace Globales
{
    [Serializable]
    public class ImageClass
    {
        public Guid Id_Foto { get; set; }
        public string ImagePath { get; set; }
        /// <summary>
        /// A path ending in .pdf, in any letter case, maps to RecursosImagenes\pdf.jpg under the
        /// application base directory; any other path, including null, is returned as is.
        /// </summary>
        public string ThumbImagePath => Path.GetExtension(ImagePath)?.ToUpper() == ".PDF" ? AppDomain.CurrentDomain.BaseDirectory + @"\RecursosImagenes\pdf.jpg" : ImagePath;
        public string FileSize
        {
            get
            {
                if (ThumbImagePath is null || !File.Exists(ThumbImagePath))
                {
                    return "";
                }
                else
                {
                    // Integer division drops the remainder before formatting, so a 2,560-byte file
                    // shows as 2.0 KB, with separators from the current culture. For a PDF this
                    // measures pdf.jpg, not the PDF itself.
                    return (new FileInfo(ThumbImagePath).Length / 1024).ToString("###,###,##0.0") + " KB";
                }
            }
        }


        public System.Windows.Media.SolidColorBrush FileSizeForeground
        {
            get
            {
                if (ThumbImagePath is null || !File.Exists(ThumbImagePath))
                {
                    return System.Windows.Media.Brushes.Black;
                }
                else
                {
                    var K = new FileInfo(ThumbImagePath).Length / 1024;
                    // K is in whole kilobytes, so red starts at 1,025 KB, that is, at 1,049,600
                    // bytes or more.
                    if (K > 1024)
                        return System.Windows.Media.Brushes.Red;
                    else
                        return System.Windows.Media.Brushes.Black;
                }
            }
        }

        public ImageClass(Guid Id_de_Foto, string location)
        {
            // When the file is missing nothing is assigned, leaving Id_Foto at its default and
            // ImagePath null, so FileSize returns an empty string.
            if (File.Exists(location))
            {
                this.Id_Foto = Id_de_Foto;
                this.ImagePath = location;
            }
        }

        public ImageClass(ImageClass image)
        {
            if (File.Exists(image.ImagePath))
            {
                this.Id_Foto = image.Id_Foto;
                this.ImagePath = image.ImagePath;
            }
        }
        /// <summary>
        /// No file check here; ImagePath stays null, so ThumbImagePath is null and FileSize is
        /// empty for array-based images.
        /// </summary>
        public ImageClass(byte[] imageArray, string nombre, Guid idFoto)
        {
            this.Id_Foto = idFoto;
            this.ImageArray = imageArray;
            this.Nombre = nombre;
        }

        public ImageClass()
        {
        }

        /// <summary>
        /// Propiedad para traspasar el array de bytes-PDF en el componente que recoje las fotos
        /// </summary>
        public byte[] ImageArray { get; set; }

        public string Nombre { get; set; }
    }
}
