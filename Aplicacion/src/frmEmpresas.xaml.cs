using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using BelteFen;
using Globales;

namespace Aplicacion
{
    /// <summary>
    /// Elección de la empresa (base de datos) con que se trabaja. Al entrar en una empresa se le
    /// asigna a la unidad de trabajo REST, se actualiza su base de datos si la versión de la
    /// aplicación lo pide, se cargan sus parámetros y se abre frmPrincipal.
    /// </summary>
    public partial class frmEmpresas : Window, IBase
    {
        private const string NombreAplicacion = "Agrocoop";

        private readonly FrmEmpresasPresenter _presenter;
        private readonly List<BasesDeDatosDto> _empresas;

        public frmEmpresas()
        {
            InitializeComponent();
            _presenter = new FrmEmpresasPresenter(this);

            var fondo = GetCustomBackgroundPath();
            if (fondo != null)
            {
                try
                {
                    var bitmap = new BitmapImage();
                    bitmap.BeginInit();
                    bitmap.UriSource = new Uri(fondo);
                    bitmap.CacheOption = BitmapCacheOption.OnLoad;
                    bitmap.EndInit();
                    imageFondo.Source = bitmap;
                }
                catch
                {
                    // Si la imagen no se puede leer, queda el fondo por defecto.
                }
            }

            lblUsuario.Content = OAS.Usuari?.IDUsuarioNombreCompleto;
            _empresas = (OAS.Uow.BasesDeDatos.GetBasesDeDatos(OAS.Usuari.Id_usuario) ?? Enumerable.Empty<BasesDeDatosDto>())
                .OrderBy(x => x.Codigo)
                .ToList();
            lstEmpresas.ItemsSource = _empresas;

            var ultima = Funciones.GetSetting(NombreAplicacion, this.Name, lstEmpresas.Name);
            lstEmpresas.SelectedItem = _empresas.FirstOrDefault(x => x.Codigo == ultima) ?? _empresas.FirstOrDefault();

            DebeActualizarBD = _empresas.Any(NecesitaActualizar);
            if (DebeActualizarBD)
            {
                lblEstado.Content = "Hay empresas cuya base de datos debe actualizarse.";
            }
        }

        /// <summary>
        /// Cierto si alguna empresa tiene la base de datos de una versión anterior a la que pide
        /// la aplicación.
        /// </summary>
        public bool DebeActualizarBD { get; private set; }

        /// <summary>
        /// Cierto si la base de datos de la empresa se actualizó antes de la fecha de estructura
        /// que pide esta versión (Settings.Fecha_bbdd_version), o nunca.
        /// </summary>
        public static bool NecesitaActualizar(BasesDeDatosDto empresa)
        {
            return !empresa.Fecha_act_bd.HasValue ||
                   empresa.Fecha_act_bd.Value < Aplicacion.Properties.Settings.Default.Fecha_bbdd_version;
        }

        /// <summary>
        /// La imagen de fondo que el usuario ha dejado en la carpeta de datos de la aplicación
        /// (Fondo.jpg, Fondo.jpeg o Fondo.png), o null si no hay ninguna.
        /// </summary>
        public static string GetCustomBackgroundPath()
        {
            return new[] { "Fondo.jpg", "Fondo.jpeg", "Fondo.png" }
                .Select(x => Path.Combine(OAS.RutaDatosAplicacionAgrocoop, x))
                .FirstOrDefault(File.Exists);
        }

        /// <summary>
        /// Entra sin preguntar en la empresa inicial del usuario. Si el usuario no tiene acceso a
        /// esa empresa, la ventana queda abierta para elegir otra.
        /// </summary>
        public void EntraEnEmpresaDirecta(string codigoEmpresa)
        {
            var empresa = _empresas.FirstOrDefault(x => x.Codigo == codigoEmpresa);
            if (empresa == null)
            {
                lblEstado.Content = "No tiene acceso a la empresa inicial " + codigoEmpresa + ".";
                return;
            }
            lstEmpresas.SelectedItem = empresa;
            Entrar(empresa);
        }

        private void Entrar(BasesDeDatosDto empresa)
        {
            Cursor = Cursors.Wait;
            btnAceptar.IsEnabled = false;
            try
            {
                _presenter.SetDatabase(empresa.Codigo);
                if (NecesitaActualizar(empresa) && !ActualizarBaseDatos(empresa))
                {
                    return;
                }

                OAS.CodigoEmpresa = empresa.Codigo;
                OAS.BaseDatos = empresa.BaseDeDatos;
                OAS.ParametrosGenerales = OAS.Uow.Parametros.GetParametros();
                OAS.ParametrosGeneralesPorPC = ParametrosPorPCGenerator.GetParametrosFromRegistry(NombreAplicacion, OAS.BaseDatos);
                OAS.colEmpresasActivas = (OAS.Uow.Empresas.GetAll() ?? Enumerable.Empty<EmpresasDto>()).Where(x => x.Activo).ToList();
                OAS.colTerminales = (OAS.Uow.Terminales.GetAll() ?? Enumerable.Empty<TerminalesDto>()).ToList();
                OAS.colParametrosAnalisis = (OAS.Uow.ParametrosAnalisis.GetAll() ?? Enumerable.Empty<Parametros_analisisDto>()).ToList();
                Funciones.SaveSetting(NombreAplicacion, this.Name, lstEmpresas.Name, empresa.Codigo);

                var principal = new frmPrincipal();
                principal.Icon = this.Icon;
                principal.Show();
                this.Close();
            }
            catch (Exception ex)
            {
                var whnc = new frmExcepcionNoControlada(ex, "EXCEPCIÓN NO CONTROLADA AL ENTRAR EN LA EMPRESA");
                whnc.ShowDialog();
            }
            finally
            {
                Cursor = Cursors.Arrow;
                btnAceptar.IsEnabled = true;
            }
        }

        /// <summary>
        /// Actualiza la base de datos de la empresa, que ya es la de la unidad de trabajo. Solo lo
        /// puede hacer el superusuario o un administrador, y nunca a la vez que otro usuario: el
        /// bloqueo de actualización lo impide.
        /// </summary>
        private bool ActualizarBaseDatos(BasesDeDatosDto empresa)
        {
            var app = OAS.Usuari.GetAppUsuario(NombreAplicacion);
            if (!(OAS.Usuari.Id_usuario == "superusr" || (app != null && app.Administrador)))
            {
                MessageBox.Show(this, "La base de datos de la empresa " + empresa.Nombre + " debe actualizarse a esta versión de la aplicación.\n\nAvise al administrador.",
                    "Actualización", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            if (MessageBox.Show(this, "La base de datos de la empresa " + empresa.Nombre + " debe actualizarse a esta versión de la aplicación.\n\n¿Quiere actualizarla ahora?",
                    "Actualización", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return false;
            }

            var ultimo = _presenter.GetLastActualizacion();
            if (ultimo != null && !ultimo.Fecha_actualizacion_completada.HasValue && ultimo.Id_usuario != OAS.Usuari.Id_usuario)
            {
                MessageBox.Show(this, "El usuario " + ultimo.Id_usuario + " está actualizando la base de datos desde " +
                                      ultimo.Fecha_hora_actualizacion.ToString("dd/MM/yyyy HH:mm") + ". Espere a que termine.",
                    "Actualización", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            var bloqueo = new BloqueoActualizacionBDDto
            {
                Aplicacion = NombreAplicacion,
                Id_usuario = OAS.Usuari.Id_usuario,
                Fecha_hora_actualizacion = DateTime.Now
            };
            var estadoBloqueo = _presenter.UpdateActualizacion(bloqueo);
            if (!estadoBloqueo.Estado)
            {
                MessageBox.Show(this, estadoBloqueo.Mensaje, "Actualización", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            ClsEstado<bool> resultado;
            try
            {
                lblEstado.Content = "Actualizando la base de datos común...";
                Funciones.DoEvents();
                resultado = _presenter.ActualizaBBDDMelnolix();
                if (resultado.Estado)
                {
                    lblEstado.Content = "Actualizando la base de datos de " + empresa.Nombre + "...";
                    Funciones.DoEvents();
                    resultado = _presenter.ActualizaBBDD();
                }
            }
            finally
            {
                bloqueo.Fecha_actualizacion_completada = DateTime.Now;
                _presenter.UpdateActualizacion(bloqueo);
            }

            lblEstado.Content = "";
            if (!resultado.Estado)
            {
                MessageBox.Show(this, "No se ha podido actualizar la base de datos: " + resultado.Mensaje,
                    "Actualización", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            empresa.Fecha_act_bd = DateTime.Now;
            DebeActualizarBD = _empresas.Any(NecesitaActualizar);
            return true;
        }

        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            if (lstEmpresas.SelectedItem is BasesDeDatosDto empresa)
            {
                Entrar(empresa);
            }
            else
            {
                MessageBox.Show(this, "Elija una empresa.", "Empresas", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void lstEmpresas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (lstEmpresas.SelectedItem is BasesDeDatosDto empresa)
            {
                Entrar(empresa);
            }
        }

        private void lstEmpresas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && lstEmpresas.SelectedItem is BasesDeDatosDto empresa)
            {
                e.Handled = true;
                Entrar(empresa);
            }
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            Close();
            Application.Current.Shutdown();
        }
    }
}
