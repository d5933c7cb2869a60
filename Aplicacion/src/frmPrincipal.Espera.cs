using System.Windows.Input;

namespace Aplicacion
{
    public partial class frmPrincipal
    {
        private bool _esperando;

        /// <summary>
        /// El aviso de espera de las pantallas que cargan en segundo plano: la barra de progreso de
        /// la barra de estado en modo continuo y el cursor de espera. true lo pone, false lo quita y
        /// sin valor lo cambia (las pantallas que lo llaman al empezar y al acabar una carga).
        /// </summary>
        public void StartStopWait(bool? esperar = null)
        {
            _esperando = esperar ?? !_esperando;
            if (PBStatusBar != null)
            {
                PBStatusBar.IsIndeterminate = _esperando;
            }
            Mouse.OverrideCursor = _esperando ? Cursors.Wait : null;
        }
    }
}
