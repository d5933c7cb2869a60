using System;
using BelteFen;
using Aplicacion.Mensajes;
using Aplicacion.PersonasArbol;
using Globales;

// ============================================================================
// DireccionFiscalPantalla.cs — avisos de la dirección fiscal y acceso a la
// sección "Direcciones" de la ficha de la persona.
// ============================================================================
namespace Aplicacion.Model
{
    public static class DireccionFiscalPantalla
    {
        /// <summary>
        /// Section name passed to ctlPersonasArbol.AbrirEnSeccion. It must match the section the
        /// control looks for.
        /// </summary>
        public const string SeccionDirecciones = "Direcciones";

        const string Titulo = "Dirección fiscal";

        /// <summary>
        /// Aviso programado (ventas) de un problema fiscal, seguido de la
        /// apertura de la ficha en su sección "Direcciones".
        /// Sin problema, GENÉRICO o sin código → no hace nada.
        /// Devuelve true si se programó.
        /// </summary>
        public static bool AvisarVenta(ProblemaDireccionFiscal problema,
                                       string codigo, string nombre, bool esGenerico)
        {
            // Generic customers and empty codes never get a warning or a record opened, because
            // there is no specific record to correct.
            if (problema == ProblemaDireccionFiscal.Ninguno || esGenerico || string.IsNullOrEmpty(codigo))
                return false;
            var texto = DireccionesDocumento.Mensaje(problema, codigo, nombre);
            // The call is queued at ApplicationIdle so the dialog appears after the current
            // selection and binding work is done, not in the middle of it. It also means the
            // return value only says that the warning was scheduled.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    Dialogos.Aviso(texto, Titulo);
                    // This runs after the modal warning closes, so the record opens only once the
                    // user has acknowledged the warning.
                    AbrirFichaEnDirecciones(codigo);
                }),
                System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            return true;
        }

        /// <summary>
        /// Aviso programado (compras) de un problema fiscal.
        /// Sin problema o sin código → no hace nada. El aviso se lanza cuando
        /// el hilo de la UI vuelve a estar ocioso.
        /// </summary>
        public static void AvisarCompra(ProblemaDireccionFiscal problema,
                                        string codigo, string nombre)
        {
            if (problema == ProblemaDireccionFiscal.Ninguno || string.IsNullOrEmpty(codigo))
                return;
            var texto = DireccionesDocumento.Mensaje(problema, codigo, nombre);
            // Purchases only show the warning and do not open the record, since
            // AbrirFichaEnDirecciones always opens the customer tree.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    Dialogos.Aviso(texto, Titulo);
                }),
                System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }

        /// <summary>
        /// Abre la ficha de clientes de la persona <paramref name="codigo"/>
        /// en su apartado "Direcciones".
        /// </summary>
        public static void AbrirFichaEnDirecciones(string codigo)
        {
            // The tree is always created as Cliente, whatever kind of person the code belongs to.
            var ctl = new ctlPersonasArbol(TipoPersona.Cliente);
            OASView.principal.Presenter.AgregaControlATabYEnfoca("tablas_clientes", ctl, "Clientes");
            ctl.AbrirEnSeccion(codigo, SeccionDirecciones);
        }
    }
}
