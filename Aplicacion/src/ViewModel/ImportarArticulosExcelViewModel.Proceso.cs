/*
 * Runs the Excel article import and its cancellation, and exposes the result, progress and mode
 * texts the view binds to. Importar clears any earlier cancel request, marks the process as
 * running and picks one of two import routines by Tipo_importacion. CancelarProceso only sets
 * CancelacionSolicitada and logs a status line; it does not stop the running routine itself.
 * Derived properties have no setter and are notified from the setter of the value they read.
 */
using Aplicacion.Mensajes;
using Aplicacion.Model;
using Globales;
using Globales.ViewModel;
using System.Linq.Expressions;
using System.Windows;

namespace Aplicacion.ViewModel
{
    public partial class ImportarArticulosExcelViewModel : ViewModelBase
    {
        // Solo simular: recorre el Excel y calcula las modificaciones y errores que habria,
        // pero no escribe nada en la base de datos.
        public bool SoloSimular { get { return _SoloSimular; } set { _SoloSimular = value; OnPropertyChanged("SoloSimular"); OnPropertyChanged("TituloResultado"); OnPropertyChanged("TextoModo"); } }

        private void Importar()
        {
            // Reset first so that a cancel request left over from an earlier run does not affect
            // this one.
            CancelacionSolicitada = false;
            ProcesoEnMarcha = true;
            try
            {
                // Any value other than 0 or 1 runs neither routine, so only ProcesoEnMarcha is
                // toggled.
                if (Tipo_importacion == 0)
                    ImportarArticulosPorRegistroFitoSanitario();
                if (Tipo_importacion == 1)
                    ImportarArticulos();
            }
            finally
            {
                // Inside finally so that the running flag is cleared even when a routine throws;
                // otherwise CancelarProceso would keep accepting requests for a run that is over.
                ProcesoEnMarcha = false;
            }
        }

        private void CancelarProceso()
        {
            // With nothing running, or a cancel already requested, the confirmation and the status
            // line are skipped, so each run asks and logs at most once.
            if (!ProcesoEnMarcha || CancelacionSolicitada)
                return;

            // Confirmation is asked only in real mode, because a simulation writes nothing; any
            // answer but Yes leaves the run going.
            if (!SoloSimular && System.Windows.Forms.MessageBox.Show("Se va a parar la importación.\r\n\r\nLos artículos que ya se hayan guardado NO se deshacen: se quedan como están.\r\n\r\n¿Parar de todas formas?", "Cancelar importación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.Yes)
                return;

            CancelacionSolicitada = true;
            Estados.Add("Cancelando: se parará al terminar el artículo en curso...");
        }

        /// <summary>True/false para la pestaña "Ver resultado" (Resultado o Configuración).</summary>
        public bool MostrandoResultado { get { return _MostrandoResultado; } set { _MostrandoResultado = value; OnPropertyChanged("MostrandoResultado"); OnPropertyChanged("MostrandoConfiguracion"); } }
        /// <summary>
        /// Has no setter and no field of its own; the MostrandoResultado setter raises its change
        /// notification.
        /// </summary>
        public bool MostrandoConfiguracion { get { return !_MostrandoResultado; } }

        public int PestanaResultado { get { return _PestanaResultado; } set { _PestanaResultado = value; OnPropertyChanged("PestanaResultado"); } }

        /// <summary>
        /// Both texts are computed from SoloSimular, whose setter raises their notifications.
        /// </summary>
        public string TituloResultado { get { return SoloSimular ? "Resultado de la simulación" : "Resultado de la importación"; } }
        public string TextoModo { get { return SoloSimular ? "MODO SIMULACIÓN  ·  no se guarda nada en la base de datos" : "IMPORTACIÓN REAL  ·  los cambios se están guardando"; } }

        public System.Collections.ObjectModel.ObservableCollection<CambioArticuloAux> Cambios { get { return _Cambios; } set { _Cambios = value; OnPropertyChanged("Cambios"); } }

        public string TextoIncidencias { get { return _TextoIncidencias; } set { _TextoIncidencias = value; OnPropertyChanged("TextoIncidencias"); } }

        public System.Collections.ObjectModel.ObservableCollection<string> Errores { get { return _Errores; } set { _Errores = value; OnPropertyChanged("Errores"); Funciones.DoEvents(); } }

        public System.Collections.ObjectModel.ObservableCollection<string> Estados { get { return _Estados; } set { _Estados = value; OnPropertyChanged("Estados"); Funciones.DoEvents(); } }

        public decimal? PBMaximo { get { return _PBMaximo; } set { _PBMaximo = value; OnPropertyChanged("PBMaximo"); } }

        public decimal? PBValue { get { return _PBValue; } set { _PBValue = value; OnPropertyChanged("PBValue"); Funciones.DoEvents(); } }

        public string Estado { get { return _Estado; } set { _Estado = value; OnPropertyChanged("Estado"); } }

        public string TextoPB { get { return _TextoPB; } set { _TextoPB = value; OnPropertyChanged("TextoPB"); } }
    }
}
