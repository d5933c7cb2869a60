/*
 * Shows a list of files for one listing and lets the user select one by clicking its item, view it
 * fitted or enlarged, open it with a double-click, and print it. Callers call Inicializa first to
 * store the listing name used for printing, then fill Images with LoadImages or AddImage.
 * ListImages is bound to Images, and SelectedImage is set from the item clicked. The move button's
 * caption depends on TipoControlImagen when the control loads, and its click is passed on through
 * MoverImagenesClicked.
 */
using Aplicacion.Views.Impresion;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion.Controls
{
    public partial class ImageControl
    {
        /// <summary>
        /// The constructor assigns a new empty collection for each control, so two controls never
        /// share one default list.
        /// </summary>
        public static readonly DependencyProperty ImagesProperty =
            DependencyProperty.Register("Images", typeof(ObservableCollection<ImageClass>), typeof(ImageControl), new PropertyMetadata((PropertyChangedCallback)null));

        public static readonly DependencyProperty TipoControlImagenProperty =
            DependencyProperty.Register("TipoControlImagen", typeof(TipoControlImagenFT), typeof(ImageControl), new PropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// Set by clicking an item's border; read by printing and by the double-click handler.
        /// </summary>
        public static readonly DependencyProperty SelectedImageProperty =
            DependencyProperty.Register("SelectedImage", typeof(ImageClass), typeof(ImageControl), new PropertyMetadata((PropertyChangedCallback)null));

        public static readonly DependencyProperty btnMoverImagenesVisibilityProperty =
            DependencyProperty.Register("btnMoverImagenesVisibility", typeof(Visibility), typeof(ImageControl), new PropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// Lower-case extensions with a leading dot, matching the form FileInfo.Extension returns;
        /// .pdf is accepted alongside the image formats.
        /// </summary>
        private List<string> mSupportedExtensions;
        /// <summary>
        /// Listing name stored by Inicializa and passed to DocPrinter when printing; it stays null
        /// until Inicializa runs.
        /// </summary>
        private string NombreListado;

        public ObservableCollection<ImageClass> Images
        {
            get => (ObservableCollection<ImageClass>)GetValue(ImagesProperty);
            set => SetValue(ImagesProperty, value);
        }

        public TipoControlImagenFT TipoControlImagen
        {
            get => (TipoControlImagenFT)GetValue(TipoControlImagenProperty);
            set => SetValue(TipoControlImagenProperty, value);
        }

        public ImageClass SelectedImage
        {
            get => (ImageClass)GetValue(SelectedImageProperty);
            set => SetValue(SelectedImageProperty, value);
        }

        public Visibility btnMoverImagenesVisibility
        {
            get => (Visibility)GetValue(btnMoverImagenesVisibilityProperty);
            set => SetValue(btnMoverImagenesVisibilityProperty, value);
        }

        /// <summary>
        /// Raised with the button's own sender and arguments; the owner decides what the move does.
        /// </summary>
        public event RoutedEventHandler MoverImagenesClicked;

        public ImageControl()
        {
            InitializeComponent();
            Images = new ObservableCollection<ImageClass>();
            mSupportedExtensions = new List<string>(new[]
            {
                ".bmp",
                ".jpg",
                ".gif",
                ".jpe",
                ".jpeg",
                ".jfif",
                ".tif",
                ".tiff",
                ".ico",
                ".png",
                ".pdf"
            });

            // The control is its own DataContext, so XAML bindings resolve against its dependency
            // properties.
            DataContext = this;
        }

        public void Inicializa(string nombreListado)
        {
            NombreListado = nombreListado;
            Images.Clear();
            SelectedImage = null;
            ListImages.ItemsSource = Images;
        }

        public void LoadImages(List<ImageClass> imagesLocation)
        {
            Images.Clear();
            SelectedImage = null;

            foreach (var imageLocation in imagesLocation)
            {
                // Entries whose file is not on disk are skipped silently; the rest still go
                // through AddImage's duplicate-Id and extension checks.
                if (File.Exists(imageLocation.ImagePath))
                {
                    AddImage(imageLocation);
                }
            }
            ListImages.ItemsSource = Images;
        }

        public void SetMessage(string message)
        {
            Funciones.DoEvents();
            lblMessage.Content = message;
            Funciones.DoEvents();
        }

        public void AddImage(Guid Id_Foto, string location)
        {
            // Here a duplicate means an exactly equal, case-sensitive path string; the other
            // overload matches on Id_Foto instead.
            if (Images.Any(x => x.ImagePath == location))
            {
                return;
            }
            FileInfo fi = new FileInfo(location);
            // The extension is lower-cased before lookup, so "PHOTO.JPG" gives ".JPG", then
            // ".jpg", and is accepted; a file with no extension gives "" and is rejected.
            if (!IsImage(fi.Extension))
            {
                return;
            }
            var imageClass = new ImageClass(Id_Foto, location);

            Images.Add(imageClass);
        }

        public void AddImage(ImageClass image)
        {
            if (Images.Any(x => x.Id_Foto == image.Id_Foto))
            {
                return;
            }
            FileInfo fi = new FileInfo(image.ImagePath);
            if (!IsImage(fi.Extension))
            {
                return;
            }

            Images.Add(image);
        }

        public void RemoveImage(string location)
        {
            // Only the first image with that path is removed; with no match, image is null and the
            // collection is left unchanged.
            var image = Images.FirstOrDefault(x => x.ImagePath == location);
            Images.Remove(image);
        }

        bool IsImage(string extension)
        {
            return mSupportedExtensions.Contains(extension.ToLower());
        }

        private void border_MouseDown_1(object sender, MouseButtonEventArgs e)
        {
            // Expects sender to be a Border whose Child is a StackPanel; FindName looks up
            // "ImmageCtl" in that item's name scope, and that element's DataContext is the bound
            // ImageClass.
            var child = ((System.Windows.Controls.StackPanel)((System.Windows.Controls.Border)sender).Child).FindName("ImmageCtl");
            if (child != null)
            {
                var image = child as System.Windows.Controls.Image;
                if (image == null)
                    return;

                ImageClass imageClass = image.DataContext as ImageClass;
                SelectedImage = imageClass;
            }
        }

        private void chkAmpliarFoto_Checked(object sender, RoutedEventArgs e)
        {
            // The check box swaps between a scrollable full-size view and a fitted view, keeping
            // exactly one of them visible.
            scrollImagenGrande.Visibility = Visibility.Visible;
            imagenAjustada.Visibility = Visibility.Collapsed;
        }

        private void chkAmpliarFoto_Unchecked(object sender, RoutedEventArgs e)
        {
            scrollImagenGrande.Visibility = Visibility.Collapsed;
            imagenAjustada.Visibility = Visibility.Visible;
        }

        private void btnMoverImagenes_Click(object sender, RoutedEventArgs e)
        {
            MoverImagenesClicked?.Invoke(sender, e);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on Loaded, so TipoControlImagen must be set before the control is shown for the
            // caption to change; any other value keeps the caption from XAML.
            switch (TipoControlImagen)
            {
                case TipoControlImagenFT.Imagenes:
                    btnMoverImagenes.Content = "Mover a carpeta Nueva Presentación";
                    break;
                case TipoControlImagenFT.ImagenesNuevaPresentacion:
                    btnMoverImagenes.Content = "Mover a carpeta Imagenes";
                    break;
                default:
                    break;
            }
        }

        private void BtnImprimirImagen_Click(object sender, RoutedEventArgs e)
        {
            // Prints the current selection under the listing name stored by Inicializa.
            DocPrinter.ImagenFichaTecnica(NombreListado, SelectedImage);
        }

        private void ImagenAjustada_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Only a left double-click opens the file: Process.Start with the path hands it to the
            // program associated with its file type.
            if (e.ChangedButton == MouseButton.Left && e.ClickCount == 2)
            {
                System.Diagnostics.Process.Start(SelectedImage.ImagePath);
            }
        }
    }
}
