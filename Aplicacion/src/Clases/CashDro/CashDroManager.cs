// Stands in for the cash machine CashDro (máquina de cobro automático de efectivo) of a TPV: the
// machine and its web service are outside code and no library serves them.
//
// No machine is behind it: a request fails at once, as it does when the machine can't be reached,
// and the screen saves nothing.

namespace Aplicacion.Clases.CashDro
{
    /// <summary>
    /// Cobros y pagos de efectivo por la máquina CashDro del terminal (dirección, usuario y
    /// contraseña de la máquina de la empresa).
    /// </summary>
    public class CashDroManager
    {
        public string Ip { get; }
        public string Usuario { get; }
        public string Password { get; }

        /// <summary>El usuario pide cancelar el cobro en curso (la máquina devuelve lo entregado).</summary>
        public bool CancelarOperacion { get; set; }

        /// <summary>El usuario da por bueno el cobro en curso aunque la máquina no lo haya confirmado.</summary>
        public bool CobroCorrectoForzado { get; set; }

        public CashDroManager()
        {
        }

        /// <summary>Máquina de la dirección dada, con su usuario, contraseña e identificación de puesto.</summary>
        public CashDroManager(string ip, string usuario, string password, string posId, string posUser)
        {
            Ip = ip;
            Usuario = usuario;
            Password = password;
        }

        /// <summary>
        /// Pide a la máquina el cobro del importe (negativo: un pago o devolución). Devuelve si la
        /// operación terminó bien.
        /// </summary>
        public bool SolicitarCobro(decimal importe)
        {
            return false;
        }
    }
}
