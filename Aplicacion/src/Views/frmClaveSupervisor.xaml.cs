using System.Windows;
using System.Windows.Input;


namespace Aplicacion.Views
{
    /// <summary>
    /// Pide la clave de supervisor (password de los parámetros generales).
    ///
    /// Se da un máximo de tres intentos: el tercer fallo cierra la ventana con
    /// resultado negativo.
    /// </summary>
    public partial class frmClaveSupervisor : Window
    {
        private const int __MAX_INTENTOS = 3;

        private int _intentos;

        /// <summary>
        /// true si sólo se recoge la clave, sin comprobarla en local.
        /// </summary>
        private bool _soloRecoger;

        /// <summary>
        /// La clave tecleada. Sólo tiene contenido cuando la ventana se ha abierto para
        /// recogerla (PedirClave); en modo comprobación no se guarda nada.
        /// </summary>
        private string _clave;

        public frmClaveSupervisor(string motivo)
        {
            InitializeComponent();
            this.txtMotivo.Text = motivo;
        }

        /// <summary>
        /// Abre la ventana y devuelve true si se ha tecleado la clave correcta.
        /// </summary>
        /// <param name="motivo">Para que el usuario sepa para qué se le pide la clave.</param>
        /// <param name="owner">Ventana de la que depende.</param>
        public static bool Pedir(string motivo, Window owner)
        {
            frmClaveSupervisor f = new frmClaveSupervisor(motivo);
            f.Owner = owner;
            return f.ShowDialog() == true;
        }

        /// <summary>
        /// Abre la ventana y devuelve la clave tecleada, o null si se ha cancelado.
        ///
        /// Sólo recoge; no comprueba nada en local.
        /// </summary>
        /// <param name="motivo">Para que el usuario sepa para qué se le pide la clave.</param>
        /// <param name="owner">Ventana de la que depende.</param>
        public static string PedirClave(string motivo, Window owner)
        {
            frmClaveSupervisor f = new frmClaveSupervisor(motivo);
            f.Owner = owner;
            f._soloRecoger = true;

            // _clave is only read when the dialog ended with true, so a cancel returns null even
            // if text was typed.
            return f.ShowDialog() == true ? f._clave : null;
        }

        private void Comprueba()
        {
            // Modo "recoger": se devuelve la clave tecleada y se deja que quien la pidió
            // decida si es válida. No se cuentan intentos.
            if (this._soloRecoger)
            {
                // An empty password neither closes the window nor counts as an attempt; focus
                // returns to the box.
                if (string.IsNullOrEmpty(this.txtClave.Password))
                {
                    this.txtClave.Focus();
                    return;
                }

                this._clave = this.txtClave.Password;
                this.DialogResult = true;
                this.Close();
                return;
            }

            // The comparison is exact and case-sensitive; an empty password counts as a failed
            // attempt unless the stored password is also empty.
            if (this.txtClave.Password == OAS.ParametrosGenerales.Password_supervisor)
            {
                this.DialogResult = true;
                this.Close();
                return;
            }

            this._intentos++;

            // Clearing the box makes each attempt start empty.
            this.txtClave.Clear();

            // After a miss the count equals the failed attempts so far: the third failure closes
            // with false, so the error text set here is never seen once the window is closed.
            if (this._intentos >= __MAX_INTENTOS)
            {
                this.txtError.Text = "Contraseña incorrecta. Se han agotado los tres intentos.";
                this.DialogResult = false;
                this.Close();
                return;
            }

            // Shows the number of the next attempt, e.g. after the first failure _intentos is 1
            // and the text reads "Intento 2 de 3".
            this.txtError.Text = string.Format("Contraseña incorrecta. Intento {0} de {1}.", this._intentos + 1, __MAX_INTENTOS);
            this.txtClave.Focus();
        }

        private void BtnAceptar_Click(object sender, RoutedEventArgs e)
        {
            Comprueba();
        }

        private void BtnCancelar_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void TxtClave_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return) return;
            // Marking the key handled stops Return from reaching the window's other handlers, so
            // it only triggers Comprueba.
            e.Handled = true;
            Comprueba();
        }
    }
}
