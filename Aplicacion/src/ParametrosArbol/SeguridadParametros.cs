namespace Aplicacion.ParametrosArbol
{
    using Aplicacion.Views;

    /// <summary>
    /// Process-wide flag: once unlocked, protected editing stays open until Bloquear is called, for
    /// example when the parameters screen is entered again.
    /// </summary>
    public static class SeguridadParametros
    {
        //Sirve para saber si se ha desbloqueado la edicion
        public static bool Desbloqueada
        {
            get;
            set;
        }

        public static void Bloquear()
        {
            Desbloqueada = false;
        }

        //SI ESTA BLOQUEADO PIDE UNA CONTRASEÑA PARA ACCEDER SI NO SE ACCEDE LIBREMENTE
        //DEVUELVE VERDADERA O FALSO
        public static bool PedirDesbloqueo()
        {
            frmContraseñaControl pedirContraseña = new frmContraseñaControl();

            if (pedirContraseña.SolicitarContraseñaControl())
            {
                Desbloqueada = true;
            }

            // A cancelled or wrong password leaves the flag as it was, so an already unlocked
            // state still returns true.
            return Desbloqueada;
        }
    }
}
