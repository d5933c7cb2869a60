using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// La identificación del usuario en el TPV (frmIdentificacionTPV): Aceptar valida el usuario
    /// y la contraseña contra el servicio REST (Usuarios.ValidarCredenciales) sin cambiar la
    /// sesión abierta, y deja el resultado en IdentificacionCorrecta.
    /// </summary>
    public class FrmIdentificacionTPVViewModel : ViewModelBase
    {
        private string _usuario;
        public string Usuario
        {
            get { return _usuario; }
            set { SetField(ref _usuario, value); }
        }

        private string _password;
        public string Password
        {
            get { return _password; }
            set { SetField(ref _password, value); }
        }

        private bool _identificacionCorrecta;
        public bool IdentificacionCorrecta
        {
            get { return _identificacionCorrecta; }
            private set { SetField(ref _identificacionCorrecta, value); }
        }

        /// <summary>
        /// Correcta cuando el servicio devuelve la respuesta sin error. Un fallo del servicio
        /// (respuesta distinta de 200) cuenta como identificación incorrecta.
        /// </summary>
        public void Aceptar()
        {
            try
            {
                var resp = OAS.Uow.Usuarios.ValidarCredenciales(Usuario ?? "", Password ?? "");
                IdentificacionCorrecta = resp != null && string.IsNullOrEmpty(resp.Error);
            }
            catch (System.Exception)
            {
                IdentificacionCorrecta = false;
            }
        }
    }
}
