/*
 * Loads two commercial-management analyses for a date range, one per representative and one per
 * client, into bindable collections without blocking the UI. Each load method starts a background
 * task. Through the dispatcher, that task shows a busy cursor, disables searching and empties its
 * target list. It then sends a condition holding the two dates to the service and fills the list
 * only when the reply reports success. Both methods share the StatusCursor and BuscarIsEnabled
 * flags.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Windows;
using BelteFen;
using CalreNix;
using Aplicacion.Model;
using Globales;
using Globales.ViewModel;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Controls;
namespace Aplicacion.ViewModel
{
    public class AnalisisGestionComercialViewModel : ViewModelBase
    {
        #region Atributos

        /// <summary>
        /// Grid source for the per-representative results; replacing it through ListRepre notifies
        /// the bindings.
        /// </summary>
        private ObservableCollection<AnalisisGestComRepDTO> _listRepre = new ObservableCollection<AnalisisGestComRepDTO>();

        private ObservableCollection<AnalisisGestComCliDTO> _listCli = new ObservableCollection<AnalisisGestComCliDTO>();

        private System.Windows.Input.Cursor _StatusCursor = System.Windows.Input.Cursors.Arrow;

        private bool _BuscarIsEnabled = true;

        /// <summary>
        /// Service proxy used by both load methods to send their special operations.
        /// </summary>
        ServicioClase Servicio = new ServicioClase();

        #endregion Atributos

        #region Constructor

        public AnalisisGestionComercialViewModel()
        {
            ListRepre = new ObservableCollection<AnalisisGestComRepDTO>();
            ListCli = new ObservableCollection<AnalisisGestComCliDTO>();
        }
        #endregion

        #region Metodo(s)Get/Set

        public ObservableCollection<AnalisisGestComRepDTO> ListRepre
        {
            get { return _listRepre; }
            set
            {
                // Assigning the same collection instance again is ignored, so bindings get no
                // redundant notification.
                if (value == _listRepre) return;
                _listRepre = value;
                NotifyPropertyChanged("ListRepre");
            }
        }

        public ObservableCollection<AnalisisGestComCliDTO> ListCli
        {
            get { return _listCli; }
            set
            {
                if (value == _listCli) return;
                _listCli = value;
                NotifyPropertyChanged("ListCli");
            }
        }

        /// <summary>
        /// Set to AppStarting while a load runs and back to Arrow when it ends.
        /// </summary>
        public System.Windows.Input.Cursor StatusCursor
        {
            get { return _StatusCursor; }
            set
            {
                _StatusCursor = value;
                NotifyPropertyChanged("StatusCursor");
            }
        }

        /// <summary>
        /// False from the start of a load until its finally block runs.
        /// </summary>
        public bool BuscarIsEnabled
        {
            get { return _BuscarIsEnabled; }
            set
            {
                _BuscarIsEnabled = value;
                NotifyPropertyChanged("BuscarIsEnabled");
            }
        }

        #endregion

        #region Metodo(s)

        /// <summary>
        /// Returns at once, because the work runs on a thread-pool task and the results arrive
        /// later in ListRepre. Errors are caught inside the task and shown in a message box, so the
        /// caller never sees them.
        /// </summary>
        public void GetDatosRepre(DateTime desde_fecha, DateTime hasta_fecha)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                // Dispatcher.Invoke is synchronous, so the list is cleared and the UI set busy
                // before the service call starts. Changes to a bound ObservableCollection have to
                // happen on the UI thread.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    StatusCursor = System.Windows.Input.Cursors.AppStarting;
                    BuscarIsEnabled = false;
                    ListRepre.Clear();
                });

                try
                {
                var condicion = new GestionComercialCondicion();
                condicion.Desde_Fecha = desde_fecha;
                condicion.Hasta_Fecha = hasta_fecha;

                var respuesta = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GetAnalisisGestionComercialRepre, new ObjGlobal(condicion));

                // When Estado is false the list simply stays empty and no message is shown.
                if (respuesta.Estado)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        // The reply is deserialised and added inside the UI-thread call, so bound
                        // grids update from the dispatcher.
                        ListRepre.AddRange(respuesta.DeSerializa<List<AnalisisGestComRepDTO>>());
                    });
                }
                }
                catch (Exception ex)
                {
                    Application.Current.Dispatcher.Invoke(() => System.Windows.MessageBox.Show(ex.Message));
                }
                finally
                {
                // Runs after success, failure or exception, so the cursor and search button are
                // always restored.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    StatusCursor = System.Windows.Input.Cursors.Arrow;
                    BuscarIsEnabled = true;
                });
                }
            });
        }

        /// <summary>
        /// Same flow as GetDatosRepre, but it requests the per-client operation and fills ListCli.
        /// </summary>
        public void GetDatosCli(DateTime desde_fecha, DateTime hasta_fecha)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    StatusCursor = System.Windows.Input.Cursors.AppStarting;
                    BuscarIsEnabled = false;
                    ListCli.Clear();
                });

                try
                {
                var condicion = new GestionComercialCondicion();
                condicion.Desde_Fecha = desde_fecha;
                condicion.Hasta_Fecha = hasta_fecha;

                var respuesta = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GetAnalisisGestionComercialCli, new ObjGlobal(condicion));

                if (respuesta.Estado)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        ListCli.AddRange(respuesta.DeSerializa<List<AnalisisGestComCliDTO>>());
                    });
                }
                }
                catch (Exception ex)
                {
                    Application.Current.Dispatcher.Invoke(() => System.Windows.MessageBox.Show(ex.Message));
                }
                finally
                {
                Application.Current.Dispatcher.Invoke(() => {
                    StatusCursor = System.Windows.Input.Cursors.Arrow;
                    BuscarIsEnabled = true;
                });
                }
            });
        }
        #endregion
    }
}
