using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using Aplicacion.Model.R2;
using Infragistics.Windows.DataPresenter.Events;
using Microsoft.Win32;
using QRCoder;

namespace Aplicacion.Views
{
    /// <summary>
    /// Ventana de prueba del gestor de objetos del bucket privado de Cloudflare R2.
    ///
    /// Sirve para comprobar de un vistazo qué guarda el bucket: se listan los objetos, se puede
    /// subir cualquier fichero, descargarlo, borrarlo y sacar un enlace de acceso (el público del
    /// dominio de R2 o uno firmado con la clave) para verlo en el navegador o escanearlo con un móvil
    /// desde el QR.
    ///
    /// Reutiliza el cliente de /Model/R2 y el QR con QRCoder + PngByteQRCode.
    ///
    /// Entrada de la ventana: ninguna; type="EJECUCIÓN Y VISUALIZACIÓN".
    /// </summary>
    public partial class frmTestR2 : Window
    {
        #region "Atributos privados:"
        /// <summary>
        /// Configuración cargada al abrir y editable desde la cabecera.
        /// </summary>
        private R2Config _cfg;
        /// <summary>
        /// Objetos mostrados en la grid.
        /// </summary>
        private List<R2Objeto> _objetos = new List<R2Objeto>();
        /// <summary>
        /// PNG del QR generado, para guardarlo en disco sin regenerarlo.
        /// </summary>
        private byte[] _pngQR;
        #endregion

        #region "Constructors:"
        public frmTestR2()
        {
            InitializeComponent();

            _cfg = R2Config.Cargar();
            VolcarConfigAPantalla();
        }
        #endregion

        #region "MetodosPrivados:"
        /// <summary>
        /// Pasa la configuración a los campos de la cabecera.
        /// </summary>
        private void VolcarConfigAPantalla()
        {
            txtAccountId.Text = _cfg.AccountId;
            txtBucket.Text = _cfg.Bucket;
            txtAccessKey.Text = _cfg.AccessKeyId;
            txtSecretKey.Password = _cfg.SecretAccessKey;
            txtDominioPublico.Text = _cfg.DominioPublico;
            txtPrefijo.Text = _cfg.Prefijo;
            txtCaducidad.Text = _cfg.MinutosCaducidadEnlace.ToString();
        }

        /// <summary>
        /// Lee los campos de la cabecera a la configuración, sin guardar todavía en disco.
        /// </summary>
        private void RecogerConfigDePantalla()
        {
            _cfg.AccountId = (txtAccountId.Text ?? string.Empty).Trim();
            _cfg.Bucket = (txtBucket.Text ?? string.Empty).Trim();
            _cfg.AccessKeyId = (txtAccessKey.Text ?? string.Empty).Trim();
            _cfg.SecretAccessKey = txtSecretKey.Password;
            _cfg.DominioPublico = (txtDominioPublico.Text ?? string.Empty).Trim();
            _cfg.Prefijo = (txtPrefijo.Text ?? string.Empty).Trim();
            int min;
            // Zero, negative or unparsable input falls back to 60 minutes, so
            // MinutosCaducidadEnlace is always positive when a signed link is built; the box keeps
            // showing what the user typed.
            _cfg.MinutosCaducidadEnlace = (int.TryParse(txtCaducidad.Text, out min) && min > 0) ? min : 60;
        }

        /// <summary>
        /// Cliente con la configuración actual de la pantalla.
        /// </summary>
        private R2Client Cliente()
        {
            // Every call rereads the header fields first, so actions use what is on screen even if
            // it was never saved; _cfg is overwritten each time.
            RecogerConfigDePantalla();
            return new R2Client(_cfg);
        }

        /// <summary>
        /// Guarda la configuración en disco.
        /// </summary>
        private void btnGuardarConfig_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                RecogerConfigDePantalla();
                _cfg.Guardar();
                Estado("Configuración guardada en " + R2Config.RutaFichero);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Comprueba el acceso al bucket.
        /// </summary>
        private async void btnProbar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Estado("Conectando...");
                await Cliente().ProbarConexionAsync();
                Estado("Conexión correcta con el bucket " + _cfg.Bucket + ".");
                MessageBox.Show("Conexión correcta con el bucket " + _cfg.Bucket + ".", "Test R2", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Abre el diálogo para seleccionar el fichero a subir.
        /// </summary>
        private void btnExaminar_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialogo = new OpenFileDialog();
            dialogo.Filter = "PDF (*.pdf)|*.pdf|Todos los ficheros (*.*)|*.*";

            if (!(dialogo.ShowDialog() ?? false))
            {
                return;
            }

            txtFichero.Text = dialogo.FileName;

            if (string.IsNullOrWhiteSpace(txtNombre.Text))
            {
                txtNombre.Text = Path.GetFileNameWithoutExtension(dialogo.FileName);
            }
        }

        /// <summary>
        /// Sube el fichero seleccionado como objeto independiente del bucket.
        /// </summary>
        private async void btnSubir_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string ruta = (txtFichero.Text ?? string.Empty).Trim();

                if (!File.Exists(ruta))
                {
                    MessageBox.Show("Selecciona un fichero que exista.", "Test R2", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                RecogerConfigDePantalla();

                string prefijo = _cfg.Prefijo;
                // An empty prefix stays empty, uploading to the bucket root; otherwise the slash
                // is added once. Example: "docs" and "a.pdf" give "docs/a.pdf", and "docs/" gives
                // the same.
                if (!string.IsNullOrEmpty(prefijo) && !prefijo.EndsWith("/"))
                {
                    prefijo += "/";
                }
                // The key uses the file name with extension, not txtNombre, so uploading a second
                // file with the same name under the same prefix reuses the same key.
                string clave = prefijo + Path.GetFileName(ruta);

                Estado("Subiendo " + clave + "...");
                // The whole file is read into memory before sending, so its size is limited by
                // available memory.
                byte[] contenido = File.ReadAllBytes(ruta);

                await Cliente().SubirAsync(clave, contenido, TipoMime(ruta),
                    txtNombre.Text, txtDescripcion.Text, chkForzarDescarga.IsChecked == true);

                Estado("Subido: " + clave + " (" + contenido.Length + " bytes).");
                await RefrescarAsync();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Tipo MIME a partir de la extensión del fichero.
        /// </summary>
        private static string TipoMime(string ruta)
        {
            // The comparison is on the lower-case extension, so ".PDF" also maps to
            // application/pdf; unknown or missing extensions fall back to
            // application/octet-stream.
            switch ((Path.GetExtension(ruta) ?? string.Empty).ToLowerInvariant())
            {
                case ".pdf": return "application/pdf";
                case ".png": return "image/png";
                case ".jpg": case ".jpeg": return "image/jpeg";
                case ".xml": return "application/xml";
                case ".txt": return "text/plain";
                case ".csv": return "text/csv";
                case ".xlsx": return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                default: return "application/octet-stream";
            }
        }

        /// <summary>
        /// Vuelve a listar los objetos del bucket.
        /// </summary>
        private async void btnRefrescar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                await RefrescarAsync();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Lista los objetos bajo el prefijo y los vuelca en la grid.
        /// </summary>
        private async Task RefrescarAsync()
        {
            Estado("Listando objetos...");

            // Listing uses the raw _cfg.Prefijo, without the trailing slash added on upload, so
            // "docs" also matches keys such as "docs2/x".
            List<R2Objeto> objetos = await Cliente().ListarAsync(_cfg.Prefijo, chkMetadatos.IsChecked == true);

            _objetos = objetos;
            // Setting null first makes the grid rebind even though the new list could have the
            // same contents; assigning the same reference again might not refresh it.
            grdObjetos.DataSource = null;
            grdObjetos.DataSource = _objetos;

            Estado(_objetos.Count + " objeto(s) en el bucket " + _cfg.Bucket + ".");
        }

        /// <summary>
        /// Objeto seleccionado en la grid, o null si no hay activo.
        /// </summary>
        private R2Objeto Seleccionado()
        {
            R2Objeto objeto = grdObjetos.ActiveDataItem as R2Objeto;

            if (objeto == null)
            {
                MessageBox.Show("Selecciona antes un objeto de la lista.", "Test R2", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            return objeto;
        }

        /// <summary>
        /// Al cambiar de fila se deja preparado el enlace correspondiente, como por defecto.
        /// </summary>
        private void grdObjetos_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // No warning here, unlike Seleccionado: activation can happen with no data item, and
            // that case is silently ignored.
            R2Objeto objeto = grdObjetos.ActiveDataItem as R2Objeto;
            if (objeto == null)
            {
                return;
            }
            try
            {
                txtUrlQR.Text = EnlaceDe(objeto);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Enlace de acceso al objeto según la opción elegida: el público del dominio de R2 o uno
        /// temporal firmado. El de descarga forzada se pide al firmar, no al usar el público.
        /// </summary>
        private string EnlaceDe(R2Objeto objeto)
        {
            R2Client cliente = Cliente();

            if (rbEnlacePublico.IsChecked == true)
            {
                string publico = cliente.UrlPublica(objeto.Clave);
                // An empty result means no public domain is configured; the exception is shown
                // through Error by the caller instead of returning a link that cannot work.
                if (string.IsNullOrEmpty(publico))
                {
                    throw new InvalidOperationException(
                        "El bucket no tiene dominio público configurado. Publícalo en Cloudflare (r2.dev o dominio propio) o usa la opción de enlace temporal firmado.");
                }
                return publico;
            }

            // The forced download option and the file name are only passed when signing; the
            // public link cannot carry them.
            return cliente.UrlPrefirmada(objeto.Clave, _cfg.MinutosCaducidadEnlace,
                chkQrDescarga.IsChecked == true, objeto.NombreFichero);
        }

        /// <summary>
        /// Muestra el enlace de acceso del objeto seleccionado y lo copia al portapapeles.
        /// </summary>
        private void btnCopiarEnlace_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                R2Objeto objeto = Seleccionado();
                if (objeto == null)
                {
                    return;
                }
                string url = EnlaceDe(objeto);
                txtUrlQR.Text = url;
                System.Windows.Clipboard.SetText(url);
                Estado("Enlace copiado al portapapeles.");
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Genera el QR del objeto seleccionado, mostrándolo y guardando su PNG para guardarlo luego.
        /// </summary>
        private void btnQR_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                R2Objeto objeto = Seleccionado();
                if (objeto == null)
                {
                    return;
                }

                string url = EnlaceDe(objeto);
                txtUrlQR.Text = url;

                using (QRCodeGenerator generador = new QRCodeGenerator())
                using (QRCodeData datos = generador.CreateQrCode(url, QRCodeGenerator.ECCLevel.M))
                {
                    // The PNG bytes are kept in _pngQR so "Guardar QR" writes exactly what is
                    // shown; they are overwritten by each new generation.
                    _pngQR = new PngByteQRCode(datos).GetGraphic(10);
                }

                System.Windows.Media.Imaging.BitmapImage imagen = new System.Windows.Media.Imaging.BitmapImage();
                imagen.BeginInit();
                // OnLoad reads the whole stream during EndInit, so the image does not depend on
                // the MemoryStream afterwards, and Freeze makes the bitmap read-only.
                imagen.StreamSource = new MemoryStream(_pngQR);
                imagen.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
                imagen.EndInit();
                imagen.Freeze();
                imgQR.Source = imagen;

                Estado("QR generado (" + url.Length + " caracteres).");
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Descarga el objeto seleccionado a un fichero y lo abre con la aplicación por defecto.
        /// </summary>
        private async void btnDescargar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                R2Objeto objeto = Seleccionado();
                if (objeto == null)
                {
                    return;
                }

                SaveFileDialog dialogo = new SaveFileDialog();
                dialogo.FileName = objeto.NombreFichero;

                if (!(dialogo.ShowDialog() ?? false))
                {
                    return;
                }

                Estado("Descargando " + objeto.Clave + "...");
                byte[] contenido = await Cliente().DescargarAsync(objeto.Clave);
                // The file is only written after the full download succeeds, so a failed download
                // leaves no partial file behind.
                File.WriteAllBytes(dialogo.FileName, contenido);
                Estado("Descargado en " + dialogo.FileName + " (" + contenido.Length + " bytes).");

                if (MessageBox.Show("Descargado. ¿Abrir el fichero?", "Test R2",
                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // UseShellExecute opens the file with its associated application rather than
                    // trying to run it as a program.
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(dialogo.FileName) { UseShellExecute = true });
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Borra el objeto seleccionado del bucket, tras pedir confirmación.
        /// </summary>
        private async void btnBorrar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                R2Objeto objeto = Seleccionado();
                if (objeto == null)
                {
                    return;
                }

                if (MessageBox.Show("Se va a borrar del bucket:" + Environment.NewLine + objeto.Clave
                        + Environment.NewLine + Environment.NewLine + "¿Continuar?",
                    "Test R2", MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                {
                    return;
                }

                await Cliente().BorrarAsync(objeto.Clave);
                Estado("Borrado " + objeto.Clave + ".");
                // Refreshing after the delete keeps the grid from showing an object that no longer
                // exists.
                await RefrescarAsync();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Guarda en disco el QR generado, para comprobarlo escaneándolo con un móvil.
        /// </summary>
        private void btnGuardarQR_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (_pngQR == null)
                {
                    MessageBox.Show("Genera antes el QR.", "Test R2", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                SaveFileDialog dialogo = new SaveFileDialog();
                dialogo.Filter = "PNG (*.png)|*.png";
                dialogo.FileName = "qr.png";

                if (!(dialogo.ShowDialog() ?? false))
                {
                    return;
                }

                File.WriteAllBytes(dialogo.FileName, _pngQR);
                Estado("QR guardado en " + dialogo.FileName + ".");
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Abre en el navegador el enlace del QR, para comprobar a mano qué se obtiene.
        /// </summary>
        private void btnAbrirNavegador_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txtUrlQR.Text))
                {
                    MessageBox.Show("No hay ningún enlace generado.", "Test R2", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // The text box can be edited by hand, so this opens whatever it contains, not
                // necessarily the last generated link.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(txtUrlQR.Text) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Muestra un mensaje de estado.
        /// </summary>
        private void Estado(string texto)
        {
            lblEstado.Text = texto;
        }

        /// <summary>
        /// Muestra un fallo al usuario.
        /// </summary>
        private void Error(Exception ex)
        {
            // Shows only the message, not the inner exception or stack trace.
            lblEstado.Text = "Error: " + ex.Message;
            MessageBox.Show(ex.Message, "Test R2", MessageBoxButton.OK, MessageBoxImage.Error);
        }
        #endregion
    }
}
