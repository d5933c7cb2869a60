/*
 * Login window that connects to a chosen server domain and then hands off to the company selection
 * window. The constructor restores the last user and domain and loads the domain list from an XML
 * file. After the first render, one-time checks fix folder permissions and offer to install
 * missing runtimes. The accept button runs the sequence: REST login, password expiry check,
 * version check or self-update, licence check, then open frmEmpresas. Connection details,
 * credentials and the logged-in user are kept in the static OAS members, which the update and
 * login helpers read and overwrite along the way.
 */
using Aplicacion.Properties;
using Aplicacion.Views;
using BelteFen;
using MilaRo.DataModel.Repository;
using Globales;
using GlobalesClientes;
using Mapster;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Deployment.Application;
using System.Diagnostics;
using Microsoft.Win32;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Xml.Linq;
using MelvoTro;

using System.IO;
using System.Net;
using System.Windows.Media.Imaging;



namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para frmInicio.xaml
    /// </summary>
    public partial class frmInicio : Window
    {
        /// <summary>
        /// Count of login attempts, starting at 1. A failed login shows the error and then
        /// increments it. When a failure happens while the count is already 3, the process exits.
        /// Trace: failures at 1 and 2 raise it to 2 and 3, and the third failure exits, so at most
        /// three tries are allowed.
        /// </summary>
        private int Nvegades = 1;
        public frmInicio()
        {
            // InitializeComponent must run first, because every later step touches named controls
            // such as imageFondo, lblmayus and cboProxi.
            InitializeComponent();
            CargarFondoPersonalizado();

            // Shows the caps-lock warning from the key's state at startup. WindowPrincipal_KeyDown
            // keeps it current afterwards.
            this.lblmayus.Visibility = Keyboard.IsKeyToggled(Key.Capital) ? Visibility.Visible : Visibility.Hidden;
            // getServidores may return null when no domain file exists yet, which leaves the combo
            // empty.
            this.cboProxi.ItemsSource = getServidores();
            Storyboard st = (Storyboard)FindResource("Titulo");
            Storyboard st2 = (Storyboard)FindResource("GridLogin");
            SetTitle();
            Activate();
            this.Focus();
            // The user name and the domain text are restored from settings keyed by this window's
            // name and the control's name. CompruebaBuscaEmpresas and cboProxi_SelectionChanged
            // save them under the same keys.
            txtUsuario.Text = Funciones.GetSetting("Agrocoop", this.Name, txtUsuario.Name);
            cboProxi.Text = Funciones.GetSetting("Agrocoop", this.Name, cboProxi.Name);
            // Focus is queued at Input priority rather than set directly, so it is applied once
            // the window can take keyboard focus and the password box starts active.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new Action(() => { txtPassword.Focus(); }));
            // Both storyboards are looked up unconditionally, but they only start when animations
            // are enabled in settings.
            if (Funciones.UseAnimations())
            {
                st.Begin(this, true);
                st2.Begin(this, true);
            }

            // The environment checks are deferred until the window has rendered, so their dialogs
            // appear over a visible login screen.
            ContentRendered += frmInicio_ContentRendered;
        }

        private void frmInicio_ContentRendered(object sender, EventArgs e)
        {
            // The handler unsubscribes itself, so the permission and runtime checks run only once
            // per window even if content renders again.
            ContentRendered -= frmInicio_ContentRendered;
            // When the application folder lacks a Full Control grant for Everyone, an external
            // helper is launched with the runas verb to request administrator elevation. The
            // window waits for it to exit and reports a non-zero exit code or a launch failure,
            // but login continues either way.
            if (!PathAplicacionTienePermisos())
            {
                try
                {
                    var psi = new ProcessStartInfo
                    {
                        FileName = "SetPermissions.exe",
                        UseShellExecute = true,
                        Verb = "runas",
                        CreateNoWindow = false
                    };
                    var elevatedSetPermisos = new Process { StartInfo = psi};
                    elevatedSetPermisos.Start();
                    // WaitForExit blocks the UI thread until the elevated helper finishes, so the
                    // window does not respond during that time.
                    elevatedSetPermisos.WaitForExit();
                    int exitCode = elevatedSetPermisos.ExitCode;
                    if (exitCode != 0)
                    {
                        MessageBox.Show($"Error al establecer permisos en la carpeta de la aplicación, exit code: {exitCode}",
                            "Error",
                            MessageBoxButton.OK,
                            MessageBoxImage.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al establecer permisos en la carpeta de la aplicación: " + ex.Message,
                        "Error",
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);
                }
            }

            // Starts as true, so the runtime prompt appears whenever the template-engine DLL is
            // absent from the fixed GAC path.
            bool comprobarInstallCrystal = true;
            if (File.Exists(
                    @"C:\Windows\assembly\GAC_64\CrystalDecisions.CrystalReports.TemplateEngine\13.0.3500.0__692fbea5521e1304\CrystalDecisions.CrystalReports.TemplateEngine.dll"))
            {
                // Assembly.LoadFrom loads the DLL into this process just to read its version.
                Version version =
                    Assembly.LoadFrom(
                            @"C:\Windows\assembly\GAC_64\CrystalDecisions.CrystalReports.TemplateEngine\13.0.3500.0__692fbea5521e1304\CrystalDecisions.CrystalReports.TemplateEngine.dll")
                        .GetName().Version;
                // The sign of the comparison against the reference version string decides the
                // outcome. A positive result keeps the prompt on, and any other result turns it
                // off.
                if (Versiones.Compara("13.0.3500.0", version.ToString()) > 0)
                {
                    comprobarInstallCrystal = true;
                }
                else
                {
                    comprobarInstallCrystal = false;
                }
            }

            if (comprobarInstallCrystal)
            {
                var nec = System.Windows.MessageBox.Show("CRYSTAL REPORTS NOS OBLIGA A UNA ACTUALIZACION DE RUNTIME.\n  -ELIJA SI y el setup se descargara en segundo plano  y se ejecutará(El tamaño del archivo son 100 MB así que puede tardar unos minutos en ejecutarse)\n  -Elija No (si ya la ha instalado previamente) para continuar abriendo la aplicación\n\nGracias.",
                    "Actualización requerida", MessageBoxButton.YesNo, MessageBoxImage.Warning);

                // On Yes, the MSI is downloaded synchronously into the user's temp folder and then
                // installed with msiexec, with /norestart so Windows never reboots mid-login.
                // Choosing No skips the install and continues starting up.
                if (nec == MessageBoxResult.Yes)
                {
                    var webClient = new WebClient();
                    webClient.DownloadFile("https://descargas.example/instalaciones/Crystal",
                        Path.GetTempPath() + "CRRuntime_64bit_13_0_24.msi");
                    string tempPath = Path.GetTempPath();
                    string msiFilePath = Path.Combine(tempPath, "CRRuntime_64bit_13_0_24.msi");
                    var psi = new ProcessStartInfo
                    {
                        FileName = "msiexec.exe",
                        Arguments = $"/i \"{msiFilePath}\" /norestart",
                        UseShellExecute = false,
                        CreateNoWindow = false
                    };

                    var process = new Process { StartInfo = psi };
                    process.Start();
                    process.WaitForExit();
                    int exitCode = process.ExitCode;

                    // A failed install only writes to the console. The user sees no message and
                    // startup continues.
                    if (exitCode != 0)
                    {
                        Console.WriteLine($"Error durante el proceso de instalación de crystal reports. Código: {exitCode}");
                    }
                }
            }
            
            // Same prompt, download and install sequence as above, triggered when the signature
            // SDK is not found among the 64-bit uninstall registry entries.
            bool comprobarInstalWacom = IsWacom64BitInstalled();
            if (!comprobarInstalWacom)
            {
                var nec = System.Windows.MessageBox.Show("WACOM SIGNATURE NOS OBLIGA A UNA ACTUALIZACION DE RUNTIME.\n  -ELIJA SI y el setup se descargara en segundo plano  y se ejecutará (El tamaño del archivo son 23 MB así que puede tardar unos minutos en ejecutarse)\n  -Elija No (si ya la ha instalado previamente) para continuar abriendo la aplicación\n\nGracias.",
                    "Actualización requerida", MessageBoxButton.YesNo, MessageBoxImage.Warning);

                if (nec == MessageBoxResult.Yes)
                {
                    var webClient = new WebClient();
                    webClient.DownloadFile("https://descargas.example/instalaciones/Wacom",
                        Path.GetTempPath() + "Wacom-Signature-SDK-x64-4.5.1.msi");
                    string tempPath = Path.GetTempPath();
                    string msiFilePath = Path.Combine(tempPath, "Wacom-Signature-SDK-x64-4.5.1.msi");
                    var psi = new ProcessStartInfo
                    {
                        FileName = "msiexec.exe",
                        Arguments = $"/i \"{msiFilePath}\" /norestart",
                        UseShellExecute = false,
                        CreateNoWindow = false
                    };

                    var process = new Process { StartInfo = psi };
                    process.Start();
                    process.WaitForExit();
                    int exitCode = process.ExitCode;

                    if (exitCode != 0)
                    {
                        Console.WriteLine($"Error durante el proceso de instalación de Wacom Signature. Código: {exitCode}");
                    }
                }
            }
        }
        /// <summary>
        /// Scans every subkey of the machine-wide Uninstall key and returns true as soon as one
        /// DisplayName contains the SDK name. The match is case-sensitive and accepts partial
        /// names, so any edition whose name includes the text counts. A missing Uninstall key or a
        /// subkey without DisplayName is treated as not installed.
        /// </summary>
        private static bool IsWacom64BitInstalled()
        {
            const string path = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            // Opening the 64-bit registry view explicitly makes a 32-bit process still read the
            // 64-bit uninstall entries rather than the redirected 32-bit ones.
            using (RegistryKey uninstallKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64) // Acceso a la vista de 64 bits
                       .OpenSubKey(path))
            {
                if (uninstallKey == null) return false;

                foreach (string subkeyName in uninstallKey.GetSubKeyNames())
                {
                    using (RegistryKey subKey = uninstallKey.OpenSubKey(subkeyName))
                    {
                        // The null-conditional handles subkeys that exist but cannot be opened,
                        // and the as-cast skips DisplayName values that are not strings.
                        var displayName = subKey?.GetValue("DisplayName") as string;
                        if (!string.IsNullOrEmpty(displayName) && displayName.Contains("Wacom Signature SDK"))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only when the application folder has an Allow rule for the Everyone SID
        /// whose rights include every Full Control bit. Any failure reading the ACL shows a message
        /// and returns false, which makes the caller launch the elevation helper.
        /// </summary>
        private bool PathAplicacionTienePermisos()
        {
            try
            {
                var acl = Directory.GetAccessControl(Funciones.PathAplicacion());
                // Both explicit and inherited rules are read, and identities are returned as SIDs
                // so they can be compared with the well-known Everyone SID regardless of the
                // Windows display language.
                var rules = acl.GetAccessRules(true, true, typeof(SecurityIdentifier));
                var everyoneSid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                bool found = false;

                foreach (FileSystemAccessRule rule in rules)
                {
                    if (rule.IdentityReference.Value == everyoneSid.Value &&
                        rule.AccessControlType == AccessControlType.Allow &&
                        rule.FileSystemRights.HasFlag(FileSystemRights.FullControl))
                    {
                        found = true;
                        break;
                    }
                }
                if (found)
                {
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al comprobar permisos de la carpeta de la aplicación: " + ex.Message,
                    "Error",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
                return false;
            }
        }

        /// <summary>
        /// Replaces the default background when frmEmpresas reports a custom image path. OnLoad
        /// caching reads the whole file during EndInit, so the file is not kept open. Any load
        /// error leaves the XAML default in place.
        /// </summary>
        private void CargarFondoPersonalizado()
        {
            string imagePath = frmEmpresas.GetCustomBackgroundPath();
            if (imagePath != null)
            {
                try
                {
                    BitmapImage bitmap = new BitmapImage();
                    bitmap.BeginInit();
                    bitmap.UriSource = new Uri(imagePath);
                    bitmap.CacheOption = BitmapCacheOption.OnLoad;
                    bitmap.EndInit();
                    imageFondo.Source = bitmap;
                }
                catch
                {
                    // Si hay error, dejar el fondo por defecto
                }
            }
        }
        /// <summary>
        /// Reads Dominios.xml from the application data folder and deserialises it into the domain
        /// list used as the combo source. When the file does not exist, an empty Dominios root is
        /// written so later saves have a file, and null is returned.
        /// </summary>
        private List<Dominio> getServidores()
        {
            if (File.Exists(OAS.RutaDatosAplicacionAgrocoop + @"\Dominios.xml"))
            {
                // The document is loaded and turned back into a string because DeserializeFromXml
                // works on XML text.
                return XDocument.Load(OAS.RutaDatosAplicacionAgrocoop + @"\Dominios.xml").ToString()
                    .DeserializeFromXml<DominiosCollection>()
                    .Dominios;

            }
            else
            {
                var xml = new XDocument(new XElement("Dominios"));
                xml.Save(OAS.RutaDatosAplicacionAgrocoop + @"\Dominios.xml");
                return null;
            }
        }

        /// <summary>
        /// Builds the version label from the assembly version and the build-date setting, then
        /// applies a one-time theme reset. The resetTema marker is written as "v1" after both
        /// themes are set to Scenic, so later starts skip the reset. Changing the compared marker
        /// value would force the reset once more on every machine.
        /// </summary>
        private void SetTitle()
        {
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            AssemblyTitleAttribute myTitle = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(myAssembly, typeof(AssemblyTitleAttribute));
            lblVersion.Content = "Agrocoop" + " (" + myAssembly.GetName().Version.ToString() + ")" + " (" + Aplicacion.Properties.Settings.Default.Fecha_version_info.ToShortDateString() + ")";
            if (Funciones.GetSetting("Agrocoop", "OAS", "resetTema", "") != "v1")
            {
                Funciones.SaveSetting("Agrocoop", "OAS", "tema", "Scenic");
                Funciones.SaveSetting("Agrocoop", "OAS", "temaGrid", "Scenic");
                Funciones.SaveSetting("Agrocoop", "OAS", "resetTema", "v1");
            }
        }

        /// <summary>
        /// Shows the two update dialogs with their default buttons so their wording can be checked.
        /// The results are ignored. It is reached with Ctrl held on the cancel button.
        /// </summary>
        private void MensajesDePrueba()
        {
            System.Windows.MessageBox.Show("Hay una actualización disponible. Usted es el administrador del software.\nPuede decidir si la instala en este mismo momento o no.\n\nNO ES OBLIGATORIO\n\nRecomendamos revisar la lista de novedades de la versión para decidir si la actualiza o no. Igualmente recomendamos aceptar la actualización cuando no haya otros usuarios trabajando con la aplicación\n\n  - ELIJA NO para arrancar la aplicación normalmente\n\n  - Elija Si si quiere actualizar la versión AHORA(Haga que todos los usuarios salgan del sistema)\n\nLe recordamos que en fin de semana o festivos nuestro soporte es limitado, por lo que es recomendable no actualizar si no es estrictamente indispensable.", "Actualización", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.No);
            System.Windows.MessageBox.Show("HA DECIDIDO ACTUALIZAR LA APLICACIÓN\n\n Asegurese de que todo el mundo ha cerrado la aplicación.\n\n¿Quiere continuar con la actualización?", "CONFIRMACIÓN", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation, System.Windows.MessageBoxResult.No);
        }

        /// <summary>
        /// Opens the licence activation form only when the licence state is SinActivar, the mode is
        /// not Transicion, and the user is superusr or an administrator of this application. Every
        /// other case, including a null licence or any exception, returns silently so the licence
        /// check never stops the login sequence.
        /// </summary>
        private void CompruebaLicencia()
        {
            try
            {
                var licencia = OAS.Uow.Licencia.GetEstado(true);
                if (licencia == null || licencia.Estado != "SinActivar" || licencia.Modo == "Transicion")
                {
                    return;
                }

                var usuario = OAS.Usuari.GetAppUsuario("Agrocoop");
                if (!(OAS.Usuari.Id_usuario == "superusr" ||
                    (usuario != null && usuario.Administrador)))
                {
                    return;
                }

                SetEstado("Licencia sin activar");
                Aplicacion.Views.frmActivarLicencia.Mostrar(this, licencia, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true to let the login continue and false to make the caller shut down. It also
        /// returns true after launching the installer, because DownloadAndInstallVersion already
        /// shuts the application down. If the service version cannot be read, or any exception
        /// occurs, a message is shown and the result is still true.
        /// </summary>
        private bool CompruebaActualizaciones()
        {
            try
            {
                var response = OAS.Uow.Version.GetVersion();
                string webVersion = response;
                if (string.IsNullOrEmpty(webVersion))
                {
                    System.Windows.MessageBox.Show("No se ha podido obtener la versión del servicio. Compruebe la conexión.",
                        "Aviso",
                        System.Windows.MessageBoxButton.OK,
                        System.Windows.MessageBoxImage.Warning);
                    return true;
                }

                var appVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

                // The optional service update is offered only when the Comprobar_actualizaciones
                // setting is on and the user is superusr or an administrator. Both confirmation
                // dialogs default to No, so pressing Enter never starts an update.
                if (Aplicacion.Properties.Settings.Default.Comprobar_actualizaciones)
                {
                    var usuario = OAS.Usuari.GetAppUsuario("Agrocoop");
                    if (OAS.Usuari.Id_usuario == "superusr" || (usuario != null && usuario.Administrador))
                    {
                        bool hayNuevaVersion = false;
                        var newVersionResponse = OAS.Uow.Version.HasNewVersion();
                        if (!string.IsNullOrEmpty(newVersionResponse.Error))
                        {
                            System.Windows.MessageBox.Show(newVersionResponse.Error, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                            return true;
                        }
                        hayNuevaVersion = newVersionResponse.HayNuevaVersion;

                        if (hayNuevaVersion)
                        {
                            var question = System.Windows.MessageBox.Show("Hay una actualización disponible. Usted es el administrador del software.\nPuede decidir si la instala en este mismo momento o no.\n\nNO ES OBLIGATORIO\n\nRecomendamos revisar la lista de novedades de la versión para decidir si la actualiza o no. Igualmente recomendamos aceptar la actualización cuando no haya otros usuarios trabajando con la aplicación\n\n  - ELIJA NO para arrancar la aplicación normalmente\n\n  - Elija Si si quiere actualizar la versión AHORA(Haga que todos los usuarios salgan del sistema)\n\nLe recordamos que en fin de semana o festivos nuestro soporte es limitado, por lo que es recomendable no actualizar si no es estrictamente indispensable.", "Actualización", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.No);
                            if (question == System.Windows.MessageBoxResult.Yes)
                            {
                                var question2 = System.Windows.MessageBox.Show("HA DECIDIDO ACTUALIZAR LA APLICACIÓN\n\n Asegurese de que todo el mundo ha cerrado la aplicación.\n\n¿Quiere continuar con la actualización?", "CONFIRMACIÓN", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation, System.Windows.MessageBoxResult.No);
                                if (question2 == System.Windows.MessageBoxResult.Yes)
                                {
                                    // The update is logged before asking the service to refresh.
                                    // The log may be null if it could not be created, and then
                                    // CerrarLogActualizacionServicio does nothing.
                                    int? logActualizacionId = AbrirLogActualizacionServicio(webVersion);
                                    string refreshError = null;
                                    bool refreshExito = false;

                                    var refreshResult = OAS.Uow.Version.Refresh();
                                    if (!string.IsNullOrEmpty(refreshResult.Error))
                                    {
                                        refreshError = refreshResult.Error;
                                        System.Windows.MessageBox.Show(refreshResult.Error, "Error actualizando servicios");
                                    }
                                    else
                                    {
                                        refreshExito = refreshResult.Exito;
                                    }

                                    // After a successful refresh, the new version is accepted only
                                    // if it is non-empty, differs from the version read before the
                                    // refresh, and compares greater than the local assembly
                                    // version. Only then is the log closed as a success and the
                                    // client installer run.
                                    if (refreshExito)
                                    {
                                        SetEstado("Esperando a que el servicio se reinicie...");
                                        string nuevaVersion = EsperarServicioYObtenerVersion(webVersion);
                                        if (!string.IsNullOrEmpty(nuevaVersion) && nuevaVersion != webVersion && Versiones.Compara(nuevaVersion, appVersion) > 0)
                                        {
                                            CerrarLogActualizacionServicio(logActualizacionId, true, null, nuevaVersion);
                                            DownloadAndInstallVersion();
                                            return true;
                                        }
                                        else
                                        {
                                            // When the refresh or the wait fails, the log is
                                            // closed as failed and the method continues to the
                                            // ordinary comparison below. That comparison still
                                            // uses webVersion, read before the refresh.
                                            CerrarLogActualizacionServicio(logActualizacionId, false, "El servicio no respondió con una nueva versión tras el refresh.", nuevaVersion);
                                        }
                                    }
                                    else
                                    {
                                        CerrarLogActualizacionServicio(logActualizacionId, false, refreshError ?? "Refresh del servicio no completado", null);
                                    }
                                }
                            }
                        }
                    }
                }

                // The branch is chosen by the sign of comparing the service version with the local
                // version. Positive forces an update or an exit. Negative blocks ordinary users,
                // while superusr may choose to continue. Zero falls through to the final return of
                // true.
                if (Versiones.Compara(webVersion, appVersion) > 0)
                {
                    var question = System.Windows.MessageBox.Show("Debe actualizar la aplicación para continuar. ¿Quiere actualizar ahora?", "Actualización", System.Windows.MessageBoxButton.YesNo);
                    if (question == System.Windows.MessageBoxResult.Yes)
                    {
                        DownloadAndInstallVersion();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (Versiones.Compara(webVersion, appVersion) < 0 && OAS.Usuari.Id_usuario != "superusr")
                {
                    System.Windows.MessageBox.Show("Usted tiene una versión(" + appVersion + ") superior a la del servidor(" + webVersion + "). Actualicé primero la versión del servidor.", "ERROR", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    return false;
                }
                else if (Versiones.Compara(webVersion, appVersion) < 0 && OAS.Usuari.Id_usuario == "superusr")
                {
                    var respModalAvs = System.Windows.MessageBox.Show("Usted tiene una versión(" + appVersion + ") superior a la del servidor(" + webVersion + ")\n\nComo usuario MASTER se le permite continuar pero puede experimentar problemas en la aplicación.\n\n¿Quiere continuar?", "AVISO", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation);
                    if (respModalAvs == System.Windows.MessageBoxResult.No)
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                var m = ex.InnerException != null ? ex.Message + " " + ex.InnerException.Message : ex.Message;
                System.Windows.MessageBox.Show("No se ha podido comprobar las actualizaciones - " + m, "CAPTURADOR CompruebaActualizaciones");
            }
            return true;
        }

        // Reintenta durante unos 60 s hasta que el servicio responde con otra versión.
        private string EsperarServicioYObtenerVersion(string versionAnterior)
        {
            // Each attempt creates a new UnitOfWork and logs in again with the stored credentials,
            // because the service is restarting and earlier sessions may no longer be valid. Only
            // a version that is non-empty and different from versionAnterior ends the loop early.
            // Exceptions during the restart are expected and swallowed. The method returns null
            // when every attempt fails.
            const int maxIntentos = 20;
            for (int i = 0; i < maxIntentos; i++)
            {
                Thread.Sleep(3000);
                try
                {
                    // OAS.Uow is replaced globally here, so after this method the rest of the
                    // application uses the last session created in the loop.
                    OAS.Uow = new UnitOfWork();
                    var resp = OAS.Uow.Login(OAS.RestURL, OAS.Usuario, OAS.Password);
                    if (resp != null && resp.Error == "")
                    {
                        string versionNueva = OAS.Uow.Version.GetVersion();
                        if (!string.IsNullOrEmpty(versionNueva) && versionNueva != versionAnterior)
                        {
                            return versionNueva;
                        }
                    }
                }
                catch
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Opens an update log record on the service with the user, machine details and the service
        /// version before the refresh. The method returns the created record's Id, or null when
        /// creation fails, and the failure is only written to the local log file.
        /// </summary>
        private int? AbrirLogActualizacionServicio(string versionServicioAnterior)
        {
            try
            {
                var dto = new LogActualizacionesDto
                {
                    Aplicacion = "Agrocoop",
                    Tipo = 1,
                    Fecha_inicio = DateTime.Now,
                    Id_usuario = OAS.Usuari?.Id_usuario,
                    Usuario_windows = InfoMaquina.UsuarioWindows,
                    Nombre_pc = InfoMaquina.NombrePc,
                    Mac = InfoMaquina.Mac,
                    Ip_interna = InfoMaquina.IpInterna,
                    So = InfoMaquina.So,
                    Version_anterior = versionServicioAnterior,
                    Fecha_bbdd_version = Aplicacion.Properties.Settings.Default.Fecha_bbdd_version
                };
                var creado = OAS.Uow.LogActualizaciones.Create(dto);
                return creado?.Id;
            }
            catch (Exception ex)
            {
                OAS.LogMessageToFile($"[LogActualizaciones] Abrir (tipo=1) falló: {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Closes the record opened by AbrirLogActualizacionServicio with the result, an error text
        /// and the version reached. It does nothing without an Id, and a failure while closing is
        /// only logged, so logging problems never interrupt the update.
        /// </summary>
        private void CerrarLogActualizacionServicio(int? logId, bool exito, string mensajeError, string versionNueva)
        {
            if (!logId.HasValue) return;
            try
            {
                var cierre = new LogActualizacionesCierreDto
                {
                    Exito = exito,
                    Mensaje_error = mensajeError,
                    Version_nueva = versionNueva
                };
                OAS.Uow.LogActualizaciones.Cerrar(logId.Value, cierre);
            }
            catch (Exception ex)
            {
                OAS.LogMessageToFile($"[LogActualizaciones] Cerrar (id={logId}) falló: {ex.Message}");
            }
        }

        /// <summary>
        /// Downloads the client MSI from the service, closes windowless copies of this program in
        /// the same session, and launches msiexec elevated. The application then always shuts down,
        /// whether or not the installer started. A download error is rethrown to the caller.
        /// </summary>
        private void DownloadAndInstallVersion()
        {
            // Per-PC parameters are reloaded from the registry for the current database, because
            // the download folder comes from them.
            OAS.ParametrosGeneralesPorPC = ParametrosPorPCGenerator.GetParametrosFromRegistry("Agrocoop", OAS.BaseDatos);
            string httpTempDirectory = OAS.ParametrosGeneralesPorPC.DirectorioTemporalAplicacion;
            if (string.IsNullOrEmpty(httpTempDirectory))
            {
                // Without a configured temp folder, the MSI is written next to the executable. The
                // trailing backslash is added because the path is built by plain concatenation.
                // For example, "D:\Temp" becomes "D:\Temp\AgrocoopSetup.msi".
                httpTempDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
            if (!httpTempDirectory.EndsWith(@"\"))
            {
                httpTempDirectory += @"\";
            }
            string updateFilePath = httpTempDirectory + "AgrocoopSetup.msi";

            // Any earlier MSI is deleted first, so a stale installer is never run if the new
            // download fails.
            if (File.Exists(updateFilePath))
            {
                File.Delete(updateFilePath);
            }

            SetEstado("Descargando la actualización...");
            // The download and file write run on a worker thread while the UI keeps pumping
            // messages. relanzarError makes a download failure propagate out of this method.
            EsperarSinCongelar(Task.Run(() => File.WriteAllBytes(updateFilePath, OAS.Uow.Version.DownloadSetup())), relanzarError: true);

            // Instances with a visible window are left alone. Only background copies are killed
            // before the installer runs.
            CerrarAgrocoopsSinVentana();

            // El instalador deja un registro detallado en la carpeta temporal.
            SetEstado("Preparando la instalación: Windows está comprobando el instalador, puede tardar un minuto...");
            // /l*v writes a verbose installer log to the user's temp folder. UseShellExecute with
            // the runas verb is needed for Windows to show the elevation prompt.
            var psi = new ProcessStartInfo("msiexec.exe", $@"/i ""{updateFilePath}"" /l*v ""{Path.Combine(Path.GetTempPath(), "AgrocoopSetup.log")}""")
            {
                UseShellExecute = true,
                Verb = "runas" // Pide elevación (UAC)
            };

            // Process.Start is run on a task so the window keeps repainting while Windows checks
            // the installer and shows the elevation prompt.
            var startProceso = Task.Run(() => Process.Start(psi));
            EsperarSinCongelar(startProceso);

            // NativeErrorCode 1223 is handled as the user declining the elevation prompt, as the
            // message shown says. Any other start failure shows its inner message. In every case
            // the application then shuts down.
            if (startProceso.Exception?.InnerException is Win32Exception win && win.NativeErrorCode == 1223)
            {
                System.Windows.MessageBox.Show("No se ha instalado la actualización: hace falta aceptar el aviso de administrador de Windows.\n\nVuelva a abrir Agrocoop para intentarlo de nuevo.",
                    "Actualización", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
            else if (startProceso.Exception != null)
            {
                System.Windows.MessageBox.Show("No se ha podido lanzar la actualización:\n" + startProceso.Exception.InnerException?.Message,
                    "Actualización", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }

            Application.Current.Shutdown();
        }

        // Espera a la tarea sin congelar la interfaz.
        private static void EsperarSinCongelar(Task tarea, bool relanzarError = false)
        {
            // Polls every 50 ms and pumps the dispatcher between checks, so the UI thread stays
            // responsive while it waits. When relanzarError is false, the task's exception is left
            // for the caller to inspect. When it is true, the inner exception is thrown,
            // unwrapping the AggregateException.
            while (!tarea.IsCompleted)
            {
                Funciones.DoEvents(Application.Current);
                Thread.Sleep(50);
            }
            if (relanzarError && tarea.Exception != null) throw tarea.Exception.InnerException;
        }

        /// <summary>
        /// Finds processes with the same name as this one. It skips itself, processes in other
        /// sessions, and processes that have a main window. It kills the rest and waits up to 5
        /// seconds for each to exit. Failures for one process are logged and the loop continues,
        /// and an error while enumerating is also only logged.
        /// </summary>
        private static void CerrarAgrocoopsSinVentana()
        {
            try
            {
                using (var actual = Process.GetCurrentProcess())
                {
                    foreach (var otro in Process.GetProcessesByName(actual.ProcessName))
                    {
                        using (otro)
                        {
                            try
                            {
                                if (otro.Id == actual.Id) continue;
                                if (otro.SessionId != actual.SessionId) continue;
                                if (otro.MainWindowHandle != IntPtr.Zero) continue;
                                OAS.LogMessageToFile($"[Actualización] Se cierra un Agrocoop sin ventana (PID {otro.Id}, arrancado {otro.StartTime:dd/MM/yyyy HH:mm}).");
                                otro.Kill();
                                otro.WaitForExit(5000);
                            }
                            catch (Exception exc)
                            {
                                OAS.LogMessageToFile($"[Actualización] No se ha podido cerrar el Agrocoop PID {otro.Id}: {exc.Message}");
                            }
                        }
                    }
                }
            }
            catch (Exception exc) { OAS.LogMessageToFile("[Actualización] Error buscando otros Agrocoop abiertos: " + exc.Message); }
        }

        /// <summary>
        /// The label alone would not repaint while the UI thread is busy with synchronous login
        /// work. UpdateLayout plus DoEvents forces the new text to show immediately.
        /// </summary>
        private void SetEstado(string estado)
        {
            lblEstado.Content = estado;
            this.UpdateLayout();
            Funciones.DoEvents(Application.Current);
        }

        /// <summary>
        /// Runs the whole login sequence on the UI thread, with DoEvents calls between steps so
        /// status text appears. Success closes this window after opening the company window. A
        /// version check returning false shuts the application down. A failed login counts towards
        /// Nvegades and re-enables the button.
        /// </summary>
        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            SetEstado("Iniciando");
            lblServicio.Content = "";
            try
            {
                if (this.cboProxi.SelectedItem is Dominio dominio)
                {
                    Funciones.DoEvents();
                    HostsAgrocoop.ComprobarAlConectar(dominio, this);
                    SetEstado("Conectando");
                    Funciones.DoEvents();
                    var login = SetLogin();
                    Funciones.DoEvents();
                    if (OAS.Usuari != null)
                    {
                        CompruebaCambiosPassword();
                        Funciones.DoEvents();
                        SetEstado("Comprobando actualizaciones");
                        Funciones.DoEvents();
                        if (CompruebaActualizaciones())
                        {
                            Funciones.DoEvents();
                            CompruebaLicencia();
                            Funciones.DoEvents();
                            SetEstado("Buscando empresas");
                            Funciones.DoEvents();
                            CompruebaBuscaEmpresas();
                            this.Close();
                            this.Content = null;
                        }
                        else
                        {
                            Application.Current.Shutdown();
                        }
                    }
                    else
                    {
                        // An empty message from SetLogin means a login that gave no error text but
                        // left no user, so the generic wrong-credentials text is shown.
                        System.Windows.MessageBox.Show(string.IsNullOrEmpty(login) ? "Usuario o password incorrecto." : login, "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                        if (Nvegades == 3)
                        {
                            Environment.Exit(0);
                        }
                        else
                        {
                            Nvegades++;
                        }
                        this.Cursor = System.Windows.Input.Cursors.Arrow;
                        btnAceptar.IsEnabled = true;
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show("Indique un dominio");
                }
            }
            catch (Exception ex)
            {
                // Two specific HResult values are handled apart. The first shows a connection
                // error and re-enables the button, the second is ignored silently, and any other
                // exception opens the unhandled-exception window.
                if (ex.HResult == -2146233087)
                {
                    System.Windows.MessageBox.Show("El servicio no esta disponible o no es accesible.", "Error de conexión", System.Windows.MessageBoxButton.OK);
                    this.Cursor = System.Windows.Input.Cursors.Arrow;
                    btnAceptar.IsEnabled = true;
                }
                else if (ex.HResult != -2146233079)
                {
                    var whnc = new frmExcepcionNoControlada(ex, "EXCEPCIÓN NO CONTROLADA EN INICIO");
                    whnc.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Copies the selected domain's connection fields into OAS, disables the button and shows
        /// the wait cursor, stores the typed credentials, and then delegates to SetLoginREST.
        /// Callers restore the button and cursor on failure paths.
        /// </summary>
        private string SetLogin()
        {
            var d = (Dominio)this.cboProxi.SelectedItem;
            OAS.DescripcionProxi = d.Descripcion;
            OAS.CadenaConexionProxi = d.CadenaConexion;
            OAS.BindingProxi = d.TipoBinding;
            OAS.IP = d.Ip;
            btnAceptar.IsEnabled = false;
            this.Cursor = System.Windows.Input.Cursors.Wait;
            OAS.Usuario = this.txtUsuario.Text;
            OAS.Password = this.txtPassword.Password;
            return SetLoginREST(d);
        }

        /// <summary>
        /// Builds the REST base URL and logs in. On success it stores the user and SQL server in
        /// OAS and returns an empty string, otherwise it clears OAS.Usuari and returns the error
        /// text. Callers judge success by whether OAS.Usuari is non-null.
        /// </summary>
        private string SetLoginREST(Dominio d)
        {
            try
            {
                OAS.PuertoRest = d.Puerto_REST;
                OAS.RestSSL = d.REST_SSL;
                OAS.RestIP = !string.IsNullOrWhiteSpace(d.Ip_REST) ? d.Ip_REST : OAS.IP;
                OAS.RestURL = $"http{(OAS.RestSSL == 1 ? "s" : "")}://{OAS.RestIP}:{OAS.PuertoRest}/api";

                if (string.IsNullOrEmpty(OAS.CadenaConexionProxi) && !string.IsNullOrEmpty(d.CadenaConexion))
                {
                    OAS.CadenaConexionProxi = d.CadenaConexion;
                    OAS.BindingProxi = d.TipoBinding;
                }

                OAS.Uow = new UnitOfWork();
                var loginResp = OAS.Uow.Login(OAS.RestURL, OAS.Usuario, OAS.Password);

                if (loginResp != null && loginResp.Error == "")
                {
                    OAS.Usuari = loginResp.Usuario;
                    OAS.Server = loginResp.ServidorSQL;
                    // For everyone except superusr, the user must have an App_Usuarios entry for
                    // this application. That entry's Administrador, Supervisor and Usuario_visita
                    // flags are copied onto the user, and the list is reduced to just that entry.
                    if (OAS.Usuari != null && OAS.Usuari.Id_usuario != "superusr")
                    {
                        var app = OAS.Usuari.App_Usuarios?.FirstOrDefault(x => x.Aplicacion == "Agrocoop");
                        if (app == null)
                        {
                            OAS.Usuari = null;
                            return "El usuario no tiene acceso a la aplicación Agrocoop.";
                        }
                        OAS.Usuari.Administrador = app.Administrador;
                        OAS.Usuari.Supervisor = app.Supervisor;
                        OAS.Usuari.Usuario_visita = app.Usuario_visita;
                        OAS.Usuari.App_Usuarios = new List<App_UsuariosDto> { app };
                    }
                    OAS.RestServiceOK = true;
                    return "";
                }
                else
                {
                    OAS.Usuari = null;
                    return loginResp?.Error ?? "Error desconocido en el login.";
                }
            }
            catch (Exception ex)
            {
                OAS.Usuari = null;
                return "Error conectando al servicio REST: " + ex.Message;
            }
        }

        /// <summary>
        /// Returns the value following a case-insensitive "--dominio" argument, or "DEBUG" when it
        /// is absent or blank. The loop stops one before the end, so args[i + 1] always exists.
        /// Example: "--dominio Pruebas" returns "Pruebas".
        /// </summary>
        private static string DominioLoginDebug()
        {
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i].Equals("--dominio", StringComparison.OrdinalIgnoreCase) &&
                    !string.IsNullOrWhiteSpace(args[i + 1]))
                {
                    return args[i + 1];
                }
            }
            return "DEBUG";
        }

        /// <summary>
        /// Logs in as superusr against a domain picked from the command line. A named domain must
        /// already exist in Dominios.xml, otherwise the method warns and stops. The default "DEBUG"
        /// domain is created with localhost settings and saved into the file when it is missing, so
        /// later runs find it. Read and save errors are swallowed.
        /// </summary>
        private void SetLoginDEBUG()
        {
            string nombreDominio = DominioLoginDebug();
            OAS.DescripcionProxi = nombreDominio;
            btnAceptar.IsEnabled = false;
            this.Cursor = System.Windows.Input.Cursors.Wait;
            OAS.Usuario = "superusr";
            OAS.Password = "<DEBUG_PASSWORD>";
            string fichDominios = OAS.RutaDatosAplicacionAgrocoop + @"\Dominios.xml";
            Dominio d = null;
            DominiosCollection coleccion = null;
            try
            {
                if (File.Exists(fichDominios))
                {
                    coleccion = XDocument.Load(fichDominios).ToString().DeserializeFromXml<DominiosCollection>();
                    d = coleccion?.Dominios?.FirstOrDefault(dom => dom.Descripcion == nombreDominio);
                }
            }
            catch { }

            if (d == null && nombreDominio != "DEBUG")
            {
                this.Cursor = System.Windows.Input.Cursors.Arrow;
                btnAceptar.IsEnabled = true;
                System.Windows.MessageBox.Show("No existe el dominio «" + nombreDominio + "» en " + fichDominios + ".", "Login de Debug", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }

            if (d == null)
            {
                d = new Dominio
                {
                    Descripcion = "DEBUG",
                    Ip = "localhost",
                    Puerto = 6969,
                    Protocolo = "http",
                    CadenaConexion = "http://localhost:6969/AgrocoopService.svc/wsHttpBindingName",
                    TipoBinding = "wsHttpEndpoint_IAgrocoopService",
                    Usuario = "superusr",
                    Puerto_REST = 7287,
                    REST_SSL = 1,
                    Ip_REST = "localhost"
                };
                try
                {
                    if (coleccion == null)
                    {
                        coleccion = new DominiosCollection { Dominios = new List<Dominio>() };
                    }
                    if (coleccion.Dominios == null)
                    {
                        coleccion.Dominios = new List<Dominio>();
                    }
                    coleccion.Dominios.Add(d);
                    ExtensoresUtiles.SerializeToXML(fichDominios, coleccion);
                }
                catch { }
            }

            // The ?? fallbacks cover a domain loaded from the file with empty connection fields.
            OAS.IP = d.Ip ?? "localhost";
            OAS.CadenaConexionProxi = d.CadenaConexion ?? "http://localhost:6969/AgrocoopService.svc/wsHttpBindingName";
            OAS.BindingProxi = d.TipoBinding ?? "wsHttpEndpoint_IAgrocoopService";

            // The returned message is ignored. Success is judged only by OAS.Usuari being set.
            SetLoginREST(d);
            if (OAS.Usuari == null)
            {
                this.Cursor = System.Windows.Input.Cursors.Arrow;
                btnAceptar.IsEnabled = true;
                return;
            }
            CompruebaBuscaEmpresas();
            this.Close();
            this.Content = null;
        }


        /// <summary>
        /// superusr is never asked to change the password. A user with no password start date must
        /// change it now. Dias_caducidad 0 means the password never expires. Otherwise the password
        /// expires at the start date plus that many days. Example: started 100 days ago with 90
        /// days allowed, so it expired 10 days ago and the change form opens.
        /// </summary>
        private void CompruebaCambiosPassword()
        {
            // SuperUsuario
            if (OAS.Usuari.Id_usuario == "superusr") return;

            if (OAS.Usuari.Inicio_password == null)
            {
                CambiarPassword();
                return;
            }

            if (OAS.Usuari.Dias_caducidad == 0) return;

            DateTime fechaCaducidad = OAS.Usuari.Inicio_password.Value.AddDays(OAS.Usuari.Dias_caducidad);
            DateTime fechaActual = DateTime.Now;

            if (fechaCaducidad.CompareTo(fechaActual) <= 0)
            {
                CambiarPassword();
                return;
            }
        }

        /// <summary>
        /// Hides the login window while the change form is shown modally. It then clears the
        /// password box and re-enables the button so the user logs in again with the new password.
        /// The rest of the current login sequence still runs after this returns.
        /// </summary>
        private void CambiarPassword()
        {
            this.Hide();
            frmCanviPassword fChange = new frmCanviPassword();
            if (!fChange.CambiaPassword(OAS.Usuari.Id_usuario))
            {
                System.Windows.MessageBox.Show("Error al cambiar el password.");
            }
            txtPassword.Password = "";
            this.Show();
            this.Cursor = System.Windows.Input.Cursors.Arrow;
            btnAceptar.IsEnabled = true;
        }

        /// <summary>
        /// Saves a non-blank user name for the next start. It detaches the accept handler and
        /// clears this window's resources so a second click cannot start another login. It then
        /// opens frmEmpresas, entering the user's initial company directly when one is set and the
        /// database does not need updating.
        /// </summary>
        private void CompruebaBuscaEmpresas()
        {
            if (!OAS.RestServiceOK)
            {
                // Without a working REST login, the legacy service proxy is pointed at the master
                // database before companies are listed.
                OAS.Servicio.Proxi.SetDatabase("master");            
            }

            if (!string.IsNullOrWhiteSpace(this.txtUsuario.Text))
            {
                Funciones.SaveSetting("Agrocoop", this.Name, this.txtUsuario.Name, this.txtUsuario.Text);
            }

            this.Cursor = System.Windows.Input.Cursors.Arrow;

            // App_Usuarios is dereferenced without a null check. For non-superusr users
            // SetLoginREST has just reduced it to one entry.
            var app = OAS.Usuari.App_Usuarios.FirstOrDefault(x => x.Aplicacion == "Agrocoop");

            btnAceptar.Click -= btnAceptar_Click;
            this.Resources = null;

            frmEmpresas f = new frmEmpresas();

            f.Icon = (System.Windows.Media.ImageSource)Application.Current.Resources["AppIcon"];
            if (app != null && app.Codigo_empresa_inicial.HasValue() && !f.DebeActualizarBD)
            {
                f.Show();
                f.EntraEnEmpresaDirecta(app.Codigo_empresa_inicial);
            }
            else
            {
                f.Show();
            }
        }

        /// <summary>
        /// Holding Ctrl alone turns the cancel button into a preview of the update dialogs. Without
        /// modifiers it closes and ends the application.
        /// </summary>
        private void cancelar(object sender, RoutedEventArgs e)
        {
            if (System.Windows.Input.Keyboard.Modifiers == (ModifierKeys.Control))
            {
                MensajesDePrueba();
            }
            else
            {
                Close();
                Application.Current.Shutdown();
            }
        }

        /// <summary>
        /// Unsubscribes itself so the Loaded handler runs only once.
        /// </summary>
        private void cargarDatos(object sender, RoutedEventArgs e)
        {
            this.Loaded -= cargarDatos;
        }

        /// <summary>
        /// Unsubscribes itself so the Activated handler runs only once.
        /// </summary>
        private void CargaInicial(object sender, EventArgs e)
        {
            this.Activated -= CargaInicial;
        }

        /// <summary>
        /// ClickOnce update path, active only when the application was network-deployed. Any
        /// failure while checking shows a message and returns. When an update is installed, a new
        /// copy is started from the assembly location and this one shuts down.
        /// </summary>
        private void InstallUpdateSyncWithInfo()
        {
            UpdateCheckInfo info = null;

            if (ApplicationDeployment.IsNetworkDeployed)
            {
                ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;

                try
                {
                    info = ad.CheckForDetailedUpdate();
                }
                catch (DeploymentDownloadException dde)
                {
                    System.Windows.MessageBox.Show("The new version of the application cannot be downloaded at this time. \n\nPlease check your network connection, or try again later. Error: " + dde.Message);
                    return;
                }
                catch (InvalidDeploymentException ide)
                {
                    System.Windows.MessageBox.Show("Cannot check for a new version of the application. The ClickOnce deployment is corrupt. Please redeploy the application and try again. Error: " + ide.Message);
                    return;
                }
                catch (InvalidOperationException ioe)
                {
                    System.Windows.MessageBox.Show("This application cannot be updated. It is likely not a ClickOnce application. Error: " + ioe.Message);
                    return;
                }

                if (info.UpdateAvailable)
                {
                    try
                    {
                        ad.Update();
                        System.Windows.MessageBox.Show("The application has been upgraded, and will now restart.");
                        System.Diagnostics.Process.Start(System.Windows.Application.ResourceAssembly.Location);
                        System.Windows.Application.Current.Shutdown();
                    }
                    catch (DeploymentDownloadException dde)
                    {
                        System.Windows.MessageBox.Show("Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later. Error: " + dde?.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// The domain list is reloaded after the modal dialog closes, so domains added there appear
        /// in the combo at once.
        /// </summary>
        private void btnNuevaLinea_Click(object sender, RoutedEventArgs e)
        {
            FrmAñadirDominios f = new FrmAñadirDominios();
            f.ShowDialog();
            this.cboProxi.ItemsSource = getServidores();
        }

        /// <summary>
        /// Remembers the chosen domain by its description under the same setting the constructor
        /// restores, fills in the domain's default user, and moves focus to the password.
        /// Exceptions are ignored so a settings failure does not block the selection.
        /// </summary>
        private void cboProxi_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (this.cboProxi.SelectedItem is Dominio selectedDominio)
                {
                    Funciones.SaveSetting("Agrocoop", this.Name, this.cboProxi.Name, selectedDominio.Descripcion);
                    txtUsuario.Text = selectedDominio.Usuario;
                    txtPassword.Focus();
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Re-reads the caps-lock state on every key press, because the startup check in the
        /// constructor only reflects the state when the window opened.
        /// </summary>
        private void WindowPrincipal_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            this.lblmayus.Visibility = Keyboard.IsKeyToggled(Key.Capital) ? Visibility.Visible : Visibility.Hidden;
        }
    }
}
