using System;

namespace Aplicacion.SII
{
    /// <summary>
    /// Modelo de la pantalla de integración con el SII (ctlIntegracionSII). La pantalla sólo
    /// escucha el aviso de fin de envío, para mostrar la pestaña de resultados.
    /// </summary>
    public class EasySIIViewModel
    {
        /// <summary>
        /// Se lanza al terminar el envío de las facturas marcadas a la AEAT.
        /// </summary>
        public event EventHandler EnvioFinalizado;

        /// <summary>
        /// Avisa a la pantalla de que el envío ha terminado.
        /// </summary>
        protected virtual void OnEnvioFinalizado()
        {
            EnvioFinalizado?.Invoke(this, EventArgs.Empty);
        }
    }
}
