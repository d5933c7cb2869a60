using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Aplicacion.Views.Impresion;
using Globales;

namespace Aplicacion.Controls
{
	/// <summary>
	/// Lógica de interacción para ImageControlComponentes.xaml
	/// </summary>
	public partial class ImageControlComponentes : UserControl
	{
		List<String> mSupportedExtensions;
		private string NombreListado;




		#region events
		public event RoutedEventHandler MoverImagenesClicked;
		#endregion

		#region properties
		/// <summary>
		/// Propiedad que define el conjunto de imágenes
		/// disponibles para mostrar miniaturas.
		/// </summary>
		public ObservableCollection<ImageClass> Images
		{
			get { return (ObservableCollection<ImageClass>)GetValue(ImagesProperty); }
			set { SetValue(ImagesProperty, value); }
		}

		public TipoControlImagenFT TipoControlImagen
		{
			get { return (TipoControlImagenFT)GetValue(TipoControlImagenProperty); }
			set { SetValue(TipoControlImagenProperty, value); }
		}

		/// <summary>
		/// Propiedad que define las imágenes
		/// que se mostrará, seleccionada dentro 
		/// del Collection  Images.
		/// </summary>
		public ImageClass SelectedImage
		{
			get { return (ImageClass)GetValue(SelectedImageProperty); }
			set { SetValue(SelectedImageProperty, value); }
		}
		#endregion

		#region dependency properties
		public static readonly DependencyProperty ImagesProperty =
		  DependencyProperty.Register("Images",
			  typeof(ObservableCollection<ImageClass>),
			  typeof(ImageControlComponentes),
			  new PropertyMetadata(null));

		public static readonly DependencyProperty TipoControlImagenProperty =
			DependencyProperty.Register("TipoControlImagen",
				typeof(TipoControlImagenFT),
				typeof(ImageControlComponentes),
				new PropertyMetadata(null));


		public static readonly DependencyProperty SelectedImageProperty =
	 DependencyProperty.Register("SelectedImage",
		 typeof(ImageClass),
		 typeof(ImageControlComponentes),
		 new PropertyMetadata(null));
		#endregion

		/// <summary>
		/// Constructor por defecto, inicializa la
		/// colección
		/// </summary>
		public ImageControlComponentes()
		{
			InitializeComponent();
			// The collection is created here so that Clear and Add never run on a null Images.
			Images = new ObservableCollection<ImageClass>();
			mSupportedExtensions = new List<string>() { ".bmp", ".jpg", ".gif", ".jpe", ".jpeg", ".jfif", ".tif", ".tiff", ".ico", ".png" };
			// Bindings in the XAML, such as SelectedImage.ImagePath, resolve against this control,
			// so it must be its own DataContext.
			DataContext = this;
		}

		public void Inicializa(string nombreListado)
		{
			this.NombreListado = nombreListado;
			Images.Clear();
			SelectedImage = null;
			// The list has no ItemsSource binding in the XAML, so it is attached here.
			ListImages.ItemsSource = Images;
		}

		/// <summary>
		/// Carga en la colección las imágenes
		/// cuya ubicación existe en el sistema de archivos
		/// </summary>
		public void LoadImages(List<ImageClass> imagesLocation)
		{
			Images.Clear();
			// Clearing the selection empties the enlarged view until the user picks a new photo.
			SelectedImage = null;
			// Entries whose file is missing on disk are skipped.
			foreach (var item in imagesLocation)
				if (File.Exists(item.ImagePath))
					AddImage(item);

			ListImages.ItemsSource = Images;
		}

		public void SetMessage(string message)
		{
			Globales.Funciones.DoEvents();
			lblMessage.Content = message;
			Globales.Funciones.DoEvents();

		}

		public void AddImage(Guid Id_Foto, string location)
		{
			// Duplicates are detected by path here, but by Id_Foto in the other overload.
			if (Images.Any(x => x.ImagePath == location))
				return;
			FileInfo fileInfo = new FileInfo(location);
			//añade la imagen sólo si es de un formato
			//válido
			if (!IsImage(fileInfo.Extension))
				return;

			ImageClass image = new ImageClass(Id_Foto, location);
			Images.Add(image);
		}


		public void AddImage(ImageClass image)
		{
			if (Images.Any(x => x.Id_Foto == image.Id_Foto))
				return;
			FileInfo fileInfo = new FileInfo(image.ImagePath);
			//añade la imagen sólo si es de un formato
			//válido
			if (!IsImage(fileInfo.Extension))
				return;

			Images.Add(image);
		}


		public void RemoveImage(string location)
		{
			var imageToRemove = Images.FirstOrDefault(x => x.ImagePath == location);
			// If no entry matches, null is passed to Remove and the collection stays unchanged.
			Images.Remove(imageToRemove);
		}
		/// <summary>
		/// Concatena los formatos soportados
		/// y comprueba si es un formato correcto.
		/// </summary>
		bool IsImage(string extension)
		{
			// The extension includes its leading dot and is lowercased first, so ".JPG" matches. A
			// file with no extension gives an empty string and is rejected.
			return mSupportedExtensions.Contains(extension.ToLower());
		}

		/// <summary>
		/// Evento de un borde de click para seleccionar una imagen del listado de ellas
		/// </summary>
		private void border_MouseDown_1(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			Image image = Globales.Funciones.FindLogicalChild<Image>((Border)sender, "", "");
			if (image is null)
				return;

			// Each thumbnail's DataContext is its ImageClass item. Setting SelectedImage updates
			// both large views, since they bind to it.
			var img = image.DataContext as ImageClass;
			SelectedImage = img;
		}

		/// <summary>
		/// Evento que muestra u oculta un control de amplicación de la foto
		/// </summary>
		private void chkAmpliarFoto_Checked(object sender, RoutedEventArgs e)
		{
			// Both views share one grid cell, so exactly one is shown. Hidden keeps its space in
			// the layout.
			scrollImagenGrande.Visibility = Visibility.Visible;
			imagenAjustada.Visibility = Visibility.Hidden;

		}

		/// <summary>
		/// Evento que muestra u oculta un control de amplicación de la foto
		/// </summary>
		private void chkAmpliarFoto_Unchecked(object sender, RoutedEventArgs e)
		{
			scrollImagenGrande.Visibility = Visibility.Hidden;
			imagenAjustada.Visibility = Visibility.Visible;

		}

		/// <summary>
		/// Evento click para el botón de mover imagenes
		/// </summary>
		private void btnMoverImagenes_Click(object sender, RoutedEventArgs e)
		{
			MoverImagenesClicked?.Invoke(sender, e);
		}

		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
		}

        /// <summary>
        /// Evento de click de guardado de imagen de una ficha técnica
        /// </summary>
        private void btnImagenGuardar_Click(object sender, RoutedEventArgs e)
		{
			// The casts follow the item template, Button inside StackPanel inside Grid. Changing
			// that template breaks them.
			Grid grid = (Grid)((StackPanel)((Button)sender).Parent).Parent;
			TextBlock tbPath = Funciones.FindLogicalChild<TextBlock>(grid, "", "");
			var imagenBytes = Globales.Funciones.ConvertBitmapSourceToByteArray(Funciones.FindLogicalChild<Image>(grid, "", "").Source);

			// The file name comes from the TextBlock bound to ImagePath.
			Funciones.GuardarImagenEnDisco(imagenBytes, tbPath.Text);
		}

        private void BtnImprimirImagen_Click(object sender, RoutedEventArgs e)
        {
			// This prints the current selection under the name set by Inicializa.
			DocPrinter.ImagenFichaTecnica(this.NombreListado, this.SelectedImage);
        }
    }
}
