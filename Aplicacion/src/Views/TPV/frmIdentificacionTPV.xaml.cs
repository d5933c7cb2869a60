using Aplicacion.Extensions;
using Aplicacion.ViewModel;
using Globales;
using System;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion.Views.TPV
{
    /// <summary>
    /// Lógica de interacción para frmIdentificacionTPV.xaml
    /// </summary>
    public partial class frmIdentificacionTPV : Window
    {
        private PistolaNewManager _Pistola;
        public FrmIdentificacionTPVViewModel ViewModel => DataContext as FrmIdentificacionTPVViewModel;
        public frmIdentificacionTPV()
        {
            InitializeComponent();
            // Nos posicionamos en el Usuario
            txtUsuario.Focus();

            // Manager de Pistola
            _Pistola = new PistolaNewManager();
            _Pistola.LecturaTerminadaEvent += LecturaPistolaTerminada;
        }
        ~frmIdentificacionTPV()
        {
            _Pistola.LecturaTerminadaEvent -= LecturaPistolaTerminada;
            _Pistola = null;
        }
        public void OnClose()
        {
            this.DataContext = null;
        }
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.ViewModel.Usuario = txtUsuario.Text;
                this.ViewModel.Password = txtContraseña.Password;
                btnAceptar.Focus();
                this.ViewModel.Aceptar();
                closeIfCorrect();
            }
        }
        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            Aceptar();
        }
        /// <summary>
        /// Realiza la acción de aceptar
        /// </summary>
        public void Aceptar()
        {
            this.ViewModel.Usuario = txtUsuario.Text;
            this.ViewModel.Password = txtContraseña.Password;
            this.ViewModel.Aceptar();
            closeIfCorrect();
        }
        private void closeIfCorrect()
        {
            if (this.ViewModel.IdentificacionCorrecta)
            {
                this.Close();
            }
            else
            {
                MessageBox.Show("Identificación incorrecta");
            }
        }
        private void Window_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            _Pistola.TratarKey(ref e);
        }
        private void LecturaPistolaTerminada(Object sender, Aplicacion.EventsArgs.StringEventArgs e)
        {
            TratarTextoPistola(e.Content);
        }
        public void TratarTextoPistola(string texto)
        {
            string strError = "";
            if (!string.IsNullOrWhiteSpace(texto) && texto.Length > 2)
            {
                // Miramos que lo que nos llega sea un Carnet de usuario, ya que o es este o no queremos identificación.  
                if (texto.Substring(0, 2) == "US")
                {
                    var strMumeroAtranquilla = Globales.Funciones.Right(texto, texto.Length - 2);
                    var operario = OAS.Uow.Operarios.Get(strMumeroAtranquilla);
                    if (operario != null)
                    {
                        // Como el operario da positivo, intentamos buscarle el usuario, para poder aceptar el login
                        string strUser = operario.Usuario_beldedex;
                        if (!strUser.IsNullOrEmptyOrWhiteSpace())
                        {
                            var usuario = OAS.Uow.Usuarios.GetLoginTarjeta(strUser);
                            if (usuario != null)
                            {
                                txtUsuario.Text = usuario.Id_usuario;
                                txtContraseña.Password = Globales.Helpers.Encrypter.DecodeFrom64(usuario.Password);
                                Aceptar();
                            }
                            else
                            {
                                strError = "Usuario no encontrado";
                            }
                        }
                        else
                        {
                            strError = "Operario no tiene usuario asignado";

                        }
                    }
                    else
                    {
                        MessageBox.Show("Este operario no corresponde a ningún usuario de Login", "ERROR", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                }
                else
                {
                    strError = "Codigo de barras no compatible";
                }
            }
            if (!strError.IsNullOrEmptyOrWhiteSpace())
            {
                MessageBox.Show(strError, "ERROR", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Función para autorellenar el Usuario y contraseña
        /// </summary>
        private void Label_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
#if DEBUG
            TratarTextoPistola("US10001");
#endif
        }
    }
}
