/*
 * A WPF window that scans documents through WIA and keeps the scanned pages in an acquired-image
 * collection. The user can browse, delete or clear pages and save them as PDF, BMP or JPEG files.
 * Mostrar fills in the document name, shows the window modally and returns the shared
 * RespuestaEscaner. The save handler adds one FicheroPropiedad per written file to it and marks it
 * accepted before closing. Each scan is converted from the WIA result to a TIFF stream before it
 * is stored. _imageIndex tracks the page on screen, -1 when none, and UpdateUI recomputes which
 * buttons are enabled after each change.
 */
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Vintasoft.WpfTwain;
using Vintasoft.WpfTwain.ImageEncoders;
using WIA;
using DeviceManager = WIA.DeviceManager;
using Device = WIA.Device;
using Globales;

namespace WpfTwainAdvancedDemo {
    public partial class EscannerDocumentacion : Window
    {

        /// <summary>
        /// Used only to count WIA devices in UpdateUI; the scan itself goes through a separate
        /// CommonDialog.
        /// </summary>
        private DeviceManager _deviceManager;
        /// <summary>
        /// True while a scan is in progress, which disables the acquire button so a second scan
        /// cannot start on top of it.
        /// </summary>
        private bool _isImageAcquiring;

        /// <summary>
        /// Returned by Mostrar; Aceptar is set only when a save completes, so closing the window
        /// any other way hands back an answer that is not accepted.
        /// </summary>
        RespuestaEscaner resp = new RespuestaEscaner();

        /// <summary>
        /// A collection of acquired images.
        /// </summary>
        private AcquiredImageCollection _images = new AcquiredImageCollection();

        /// <summary>
        /// Index of current image.
        /// </summary>
        private int _imageIndex = -1;

        System.Windows.Forms.SaveFileDialog _saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
        public EscannerDocumentacion()
        {
            InitializeComponent();
            
            _saveFileDialog1.FileName = "doc1";
            _saveFileDialog1.Filter = "BMP image|*.bmp|GIF image|*.gif|JPEG image|*.jpg|" +
                "PNG image|*.png|TIFF image|*.tif|" +
                "PDF document|*.pdf";
            _saveFileDialog1.FilterIndex = 3;

            // Must exist before UpdateUI runs, because UpdateUI reads its device list to decide
            // whether acquiring is possible.
            _deviceManager = new DeviceManagerClass();
            UpdateUI();
        }

        #region Event handlers

        /// <summary>
        /// Handles the Click event of the acquireImageButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void acquireImageButton_Click(object sender, RoutedEventArgs e)
        {
            // Set and shown in the UI before the device dialog opens; the finally block clears it
            // on every path, including cancel and errors.
            _isImageAcquiring = true;
            UpdateUI();

            try
            {
                CommonDialog dlg = new CommonDialogClass();
                // With the cancel-error flag false, cancelling the selection dialog yields null
                // instead of an exception, so nothing is added.
                Device device = dlg.ShowSelectDevice(WiaDeviceType.ScannerDeviceType, true, false);

                if (device != null)
                {
                    const string wiaFormatPNG = "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}";

                    // WIA item collections are 1-based, so this takes the device's first item.
                    Item item = device.Items[1];

                    // Collect image as an ImageFile object.
                    ImageFile wiaImage = (ImageFile)dlg.ShowTransfer(item, wiaFormatPNG, false);

                    // Converting ImageFile object to stream.
                    MemoryStream ms = ImageFileToStream(wiaImage);

                    // Loading an image to BitmapImage object from stream.
                    BitmapImage bitmapImage = new BitmapImage();
                    bitmapImage.BeginInit();
                    bitmapImage.StreamSource = ms;
                    // OnLoad reads the whole stream during EndInit, so the bitmap no longer
                    // depends on ms; Freeze then makes it read-only.
                    bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                    bitmapImage.EndInit();
                    bitmapImage.Freeze();
                    using (MemoryStream ms2 = new MemoryStream())
                    {
                        // Encode bitmap as TIFF.
                        TiffBitmapEncoder encoder = new TiffBitmapEncoder();

                        // Insert BitmapFrame to encoder.
                        encoder.Frames.Add(BitmapFrame.Create(bitmapImage));

                        // The TIFF is written into ms2 and rewound to the start so the collection
                        // reads it from the beginning when adding it.
                        encoder.Save(ms2);
                        ms2.Position = 0;

                        // Convert an image to AcquiredImage (WPF TWAIN object).
                        _images.Add(ms2);
                    }

                    // Shows the newly added page, which is always the last one.
                    SetCurrentImage(_images.Count - 1);

                }

            }
            catch (Exception exExc)
            {
                // Any failure in the dialogs or the conversion is reported and the scan is
                // abandoned; pages acquired earlier stay in the collection.
                System.Windows.MessageBox.Show("Error en escanejar:\n" + exExc.Message);
            }
            finally
            {
                _isImageAcquiring = false;
                UpdateUI();
            }
        }

        /// <summary>
        /// Converting ImageFile object to stream.
        /// </summary>
        /// <param name="imageFile">ImageFile object.</param>
        /// <returns>Stream.</returns>
        private MemoryStream ImageFileToStream(ImageFile imageFile)
        {
            return new MemoryStream((byte[])imageFile.FileData.BinaryData);
        }

        /// <summary>
        /// Handles the Click event of the previousImageButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void previousImageButton_Click(object sender, RoutedEventArgs e)
        {
            // There is no bounds check here; UpdateUI disables Previous at index 0 and Next at the
            // last page, so these handlers only run when a neighbouring page exists.
            SetCurrentImage(_imageIndex - 1);
            UpdateUI();
        }

        /// <summary>
        /// Handles the Click event of the nextImageButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void nextImageButton_Click(object sender, RoutedEventArgs e)
        {
            SetCurrentImage(_imageIndex + 1);
            UpdateUI();
        }

        /// <summary>
        /// Sets acquired image that will be displayed in user interface.
        /// </summary>
        /// <param name="index">The index.</param>
        private void SetCurrentImage(int index)
        {
            lock (this)
            {
                // The view is cleared and shrunk to zero size first, so a negative index leaves an
                // empty image area.
                if (image1.Source != null)
                {
                    image1.Source = null;
                }

                image1.Width = 0;
                image1.Height = 0;

                // A negative index means no page is shown, and _imageIndex becomes -1.
                if (index >= 0)
                {
                    AcquiredImage acquiredImage = _images[index];
                    image1.Source = acquiredImage.GetAsBitmapSource();
                    SetImageScrolls();

                    ImageInfo imageInfo = acquiredImage.ImageInfo;

                    _imageIndex = index;
                    // The position is shown 1-based: index 0 with three pages reads "Image 1 de
                    // 3", followed by width, height, bit depth and resolution.
                    imageInfoLabel.Content = string.Format(
                        "Image {0} de {1} ({2} x {3}, {4} bpp, {5})",
                        index + 1,
                        _images.Count,
                        imageInfo.Width,
                        imageInfo.Height,
                        imageInfo.BitCount,
                        imageInfo.Resolution);
                }
                else
                {
                    _imageIndex = -1;
                }

                UpdateUI();
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the stretchImageCheckBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void stretchImageCheckBox_CheckedChanged(object sender, RoutedEventArgs e)
        {
            SetImageScrolls();
        }

        /// <summary>
        /// Sets the image scrolls.
        /// </summary>
        private void SetImageScrolls()
        {
            if (image1 != null)
            {
                // Stretch mode fits the image to the scroll viewer's visible area less 5 units on
                // each axis; otherwise the image takes the bitmap's own size so the viewer scrolls
                // it.
                if (stretchImageCheckBox.IsChecked == true)
                {
                    image1.Width = imageScrollViewer.ViewportWidth - 5;
                    image1.Height = imageScrollViewer.ViewportHeight - 5;
                    image1.Stretch = Stretch.Uniform;
                }
                else
                {
                    image1.Width = image1.Source.Width;
                    image1.Height = image1.Source.Height;
                    image1.Stretch = Stretch.Uniform;
                }
            }
        }

        private void EscannerDocumentacion_Resize(object sender, SizeChangedEventArgs e)
        {
            // Only the margin is adjusted here; the image size is recalculated only when
            // SetImageScrolls runs.
            if(stretchImageCheckBox.IsChecked== true)
            {
                image1.Margin = new Thickness(2, 2, 2, 2);
            }
        }

        /// <summary>
        /// Handles the Click event of the saveImageButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void saveImageButton_Click(object sender, RoutedEventArgs e)
        {

            string pathTempDefecto = Aplicacion.OAS.GetTempPath();

            var file1 = "";

            // Spaces become underscores and a blank name falls back to SinNombre; for example "
            // Factura marzo " becomes Factura_marzo.
            if (txtNombreDocumento.Text.ToString().IsNullOrEmptyOrWhiteSpace() == false)
            {
                file1 += txtNombreDocumento.Text.Trim().Replace(' ', '_');
            }
            else
            {
                file1 += "SinNombre";
            }

            // The name is appended to the temp path with no separator added, and the result goes
            // through CleanPath before any extension is attached.
            var file = $@"{pathTempDefecto}{file1}";

            string pathCompleto = Aplicacion.OAS.CleanPath(file);

            TwainImageEncoderSettings encoderSettings = new TwainImageEncoderSettings();

            int vresult = 1;

            this.Cursor = System.Windows.Input.Cursors.Wait;

            try
            {

            if (vresult == 1)
            {
                // The format follows the radio buttons: PDF first, then BMP, and anything else
                // falls through to JPEG.
                if (rbPdf.IsChecked.ToBool())
                {
                    encoderSettings = new TwainPdfEncoderSettings();//settings guardar como
                    ((TwainPdfEncoderSettings)encoderSettings).PdfMultiPage = true;//settings guardar como
                    ((TwainPdfEncoderSettings)encoderSettings).PdfACompatible = true;//settings guardar como
                    ((TwainPdfEncoderSettings)encoderSettings).PdfImageCompression = (PdfImageCompression)10;//settings guardar como

                    FicheroPropiedad fp = new FicheroPropiedad();
                    // Every page is saved to this single path with multipage output enabled, so
                    // the answer lists one file for the whole scan.
                    fp.pathCompleto = pathCompleto + ".pdf";
                    fp.NombreFichero = file1;
                    fp.NombreFormal = txtNombreDocumento.Text.Trim();

                    _images[0].Save(fp.pathCompleto, encoderSettings);
                    resp.ListaFicheros = new System.Collections.Generic.List<FicheroPropiedad >();
                    resp.ListaFicheros.Add( fp);
                    for (int i2 = 1; i2 < _images.Count; i2++)
                    _images[i2].Save(fp.pathCompleto, encoderSettings);
                }
                else if (rbBmp.IsChecked.ToBool())
                {
                    encoderSettings = new TwainBmpEncoderSettings();

                    FicheroPropiedad fp = new FicheroPropiedad();
                    fp.pathCompleto = pathCompleto + ".bmp";
                    fp.NombreFichero = file1;
                    fp.NombreFormal = txtNombreDocumento.Text.Trim();
                    resp.ListaFicheros = new System.Collections.Generic.List<FicheroPropiedad>();
                    resp.ListaFicheros.Add(fp);
                    _images[0].Save(fp.pathCompleto, encoderSettings);

  

                    // The first page keeps the bare name and later pages get _1, _2 and so on;
                    // with three pages named Doc this writes Doc.bmp, Doc_1.bmp and Doc_2.bmp.
                    for (int i2 = 1; i2 < _images.Count; i2++)
                    {
                        fp = new FicheroPropiedad();
                        fp.pathCompleto = pathCompleto + string.Format("_{0}.bmp", i2);
                        fp.NombreFichero = file1 + string.Format("_{0}", i2);
                        fp.NombreFormal = txtNombreDocumento.Text.Trim() + string.Format("_{0}.bmp", i2);
                        resp.ListaFicheros.Add(fp);
                        _images[i2].Save(fp.pathCompleto, encoderSettings);

                    }
           
                }
                else
                {
                    encoderSettings = new TwainJpegEncoderSettings();
                    ((TwainJpegEncoderSettings)encoderSettings).JpegQuality = 60;

                    FicheroPropiedad fp = new FicheroPropiedad();
                    fp.pathCompleto = pathCompleto + ".jpg";
                    fp.NombreFichero = file1  ;
                    fp.NombreFormal = txtNombreDocumento.Text.Trim() ;
                    resp.ListaFicheros = new System.Collections.Generic.List<FicheroPropiedad>();
                    resp.ListaFicheros.Add(fp);
                    _images[0].Save(fp.pathCompleto, encoderSettings);

                    for (int i2 = 1; i2 < _images.Count; i2++)
                    {
                        fp = new FicheroPropiedad();
                        fp.pathCompleto = pathCompleto + string.Format("_{0}.jpg", i2);
                        fp.NombreFichero = file1 + string.Format("_{0}", i2);
                        fp.NombreFormal = txtNombreDocumento.Text.Trim() + string.Format("_{0}.jpg", i2);
                        resp.ListaFicheros.Add(fp);
                        _images[i2].Save(fp.pathCompleto, encoderSettings);

                    }

                }

            }
            }
            catch (Exception exExc)
            {
                // On failure the cursor is restored and the window stays open with the answer not
                // accepted; files written before the error are left on disk.
                this.Cursor = System.Windows.Input.Cursors.Arrow;
                System.Windows.MessageBox.Show("Error en guardar:\n" + GetFullExceptionMessage(exExc));
                return;
            }

            this.Cursor = System.Windows.Input.Cursors.Arrow;

            // Only a complete save marks the answer accepted and closes the dialog, which lets
            // Mostrar return.
            resp.Aceptar = true;
            Close();
        }

        /// <summary>
        /// Handles the Click event of the deleteImageButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void deleteImageButton_Click(object sender, RoutedEventArgs e)
        {
            // After removal, an index past the new last page is pulled back to it. Deleting page 2
            // of 3 (index 1) leaves index 1, now the former third page, and deleting the only page
            // gives -1 and an empty view.
            _images.RemoveAt(_imageIndex);
            if (_imageIndex >= _images.Count - 1)
                _imageIndex = _images.Count - 1;
            SetCurrentImage(_imageIndex);
        }

        /// <summary>
        /// Handles the Click event of the clearImagesButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void clearImagesButton_Click(object sender, RoutedEventArgs e)
        {
            _images.Clear();
            _imageIndex = -1;
            SetCurrentImage(_imageIndex);
        }

        #endregion


        #region Methods

        /// <summary>
        /// Updates the user interface.
        /// </summary>
        private void UpdateUI()
        {
            // Acquiring is allowed only when WIA reports at least one device and no scan is
            // running.
            bool isTwainAvailable = _deviceManager.DeviceInfos.Count > 0;

            acquireImageButton.IsEnabled = isTwainAvailable && !_isImageAcquiring;
            // With three pages, index 0 enables only Next, index 1 enables both, and index 2
            // enables only Previous.
            if(_imageIndex > 0)
            {
                previousImageButton.IsEnabled = true;
            }
            else
            {
                previousImageButton.IsEnabled = false;
            }

            if (_imageIndex < (_images.Count - 1))
            {
                nextImageButton.IsEnabled = true;
            }
            else
            {
                nextImageButton.IsEnabled = false;
            }

            // Save, delete, clear and stretch all require at least one page, which also keeps the
            // save handler from reading _images[0] on an empty collection.
            saveImageButton.IsEnabled = _images.Count > 0;
            deleteImageButton.IsEnabled = _images.Count > 0;
            clearImagesButton.IsEnabled = _images.Count > 0;
            stretchImageCheckBox.IsEnabled = _images.Count > 0;

        }

        /// <summary>
        /// Gets full exception message.
        /// </summary>
        /// <param name="ex">The exception object.</param>
        /// <returns>Full information about exception.</returns>
        private string GetFullExceptionMessage(Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ex.Message);

            //Include Inner Exception data
            Exception inner = ex.InnerException;
            // Walks the whole inner-exception chain, skipping any message identical to the outer
            // one, so nested causes are listed one per line.
            while (inner != null)
            {
                if (ex.Message != inner.Message)
                    sb.AppendLine(string.Format("Inner exception: {0}", inner.Message));
                inner = inner.InnerException;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Blocks in ShowDialog until the window closes, then returns the same RespuestaEscaner
        /// instance; Aceptar and ListaFicheros are filled only if a save succeeded.
        /// </summary>
        public RespuestaEscaner Mostrar(string nombreDocumento)
        {
            txtNombreDocumento.Text = nombreDocumento;

            ShowDialog();

            return resp;
        }
        #endregion
    }
}
