/*
 * Backs a view that shows and edits the actions of one expediente task section, exposing commands
 * that delete an action or move it one place up or down in its order. Each command looks up the
 * action by its key plus the current Seccion's Id, rewrites the Orden_accion values of the
 * affected rows through OAS.Uow.TipoExpedienteAccion, and then reloads ListAcciones from storage
 * sorted by that order. Seccion and ListAcciones must both be set before any command runs, because
 * every query reads Seccion.Id and the reload clears the existing collection in place. The two
 * move commands also broadcast a RefreshSort message keyed by FocusToken.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using BelteFen;
using CalreNix;
using GalaSoft.MvvmLight.Messaging;
using Globales;
using Aplicacion.ViewModel.TPV;

namespace Aplicacion.ViewModel
{
    public class UCTipoExpedienteSeccionViewModel : Globales.ViewModel.ViewModelBase
    {

        /// <summary>
        /// Used as the Messenger token for RefreshSort, so only recipients registered with this
        /// same value receive the message.
        /// </summary>
        public int FocusToken { get; set; }

        #region Constructor
        public UCTipoExpedienteSeccionViewModel()
        {
            Random r = new Random();
            // Random.Next with an exclusive upper bound gives a value from 1 to 999.
            FocusToken = r.Next(1, 1000);
        }

        #endregion



        #region Propiedades

        private Tipo_expediente_tarea_seccionDto _Seccion;

        /// <summary>
        /// Has no change notification, so it has to be assigned before the view reads it, and
        /// before any command runs.
        /// </summary>
        public Tipo_expediente_tarea_seccionDto Seccion
        {
            get
            {
                return _Seccion;
            }
            set
            {
                _Seccion = value;
            }
        }



        #endregion




        #region Comandos


        /// <summary>
        /// Each command is created on first access and then cached. The long parameter is the
        /// Fk_accion of the action the view acts on.
        /// </summary>
        private RelayCommand<long> _DeleteAccionCommand;
        public ICommand DeleteAccionCommand
        {
            get
            {
                return _DeleteAccionCommand ?? (_DeleteAccionCommand = new RelayCommand<long>(DeleteAccion));
            }
        }

        private RelayCommand<long> _SubirOrdenAccionCommand;
        public ICommand SubirOrdenAccionCommand
        {
            get
            {
                return _SubirOrdenAccionCommand ?? (_SubirOrdenAccionCommand = new RelayCommand<long>(SubirAccion));
            }
        }



        private RelayCommand<long> _BajarOrdenAccionCommand;
        public ICommand BajarOrdenAccionCommand
        {
            get
            {
                return _BajarOrdenAccionCommand ?? (_BajarOrdenAccionCommand = new RelayCommand<long>(BajarAccion));
            }
        }


        #endregion

        #region Implementación comandos


        private string _DescripcionSeccion;
        public string DescripcionSeccion
        {
            get
            {
                return _DescripcionSeccion;
            }
            set
            {
                _DescripcionSeccion = value;
                OnPropertyChanged("DescripcionSeccion");
            }


        }

        private ObservableCollection<Tipo_expediente_accionDto> _ListAcciones;

        /// <summary>
        /// Assigning the same instance does nothing. The commands never replace this collection;
        /// they only clear and refill it.
        /// </summary>
        public ObservableCollection<Tipo_expediente_accionDto> ListAcciones
        {
            get
            {
                return _ListAcciones;
            }
            set
            {
                if (value == _ListAcciones)
                    return;

                _ListAcciones = value;

                OnPropertyChanged("ListAcciones");
            }


        }

        /// <summary>
        /// Keeps the section's order contiguous. For example, if the orders are 1,2,3,4 and the
        /// action at 2 is deleted, 3 becomes 2 and 4 becomes 3, giving 1,2,3. If no action matches
        /// the key within this section, nothing is changed, but the list is still reloaded. Unlike
        /// the move commands, this sends no RefreshSort message.
        /// </summary>
        private void DeleteAccion(long fkAccion)
        {


            // buscamos si hay que reordenar elementos.
            var cf = OAS.Uow.TipoExpedienteAccion.GetCreadorFiltres();

            #region Parametros


            cf.NewParameter("Fk_accion", fkAccion.ToString());
            cf.NewParameter("Fk_tipo_expediente_tarea_seccion", Seccion.Id.ToString());

            #endregion

            var Accio_actual = OAS.Uow.TipoExpedienteAccion.GetEntity(cf);

            if (Accio_actual != null)
            {


                // buscamos las acciones con orden mayor
                cf = OAS.Uow.TipoExpedienteAccion.GetCreadorFiltres();
                #region Parametros


                cf.NewParameter("Fk_tipo_expediente_tarea_seccion", Seccion.Id.ToString());
                // GT selects actions whose order is strictly greater than the deleted one, so
                // the deleted row itself is not renumbered.
                cf.NewParameter("Orden_accion", (Accio_actual.Orden_accion).ToString(), BelteFen.TipusComparacio.GT);

                #endregion

                // recorremos los de orden mayor y les restamos 1 a todos

                var Lista_Acciones = OAS.Uow.TipoExpedienteAccion.GetAll(cf);

                foreach (var accio in Lista_Acciones)
                {

                    // An action with a null order is left as it is, but it is still passed to
                    // Update.
                    if (accio.Orden_accion != null)
                        accio.Orden_accion = (short?)(accio.Orden_accion - 1);

                    OAS.Uow.TipoExpedienteAccion.Update(accio);


                }

                // Removed only after the later actions have been renumbered.
                OAS.Uow.TipoExpedienteAccion.Delete(Accio_actual);
            }

            // Refrescamos las acciones
            RefreshAccions();
        }


        private void SubirAccion(long fkAccion)
        {
            // recorremos para cambiar de orden

            var cf = OAS.Uow.TipoExpedienteAccion.GetCreadorFiltres();

            #region Parametros


            cf.NewParameter("Fk_accion", fkAccion.ToString());
            cf.NewParameter("Fk_tipo_expediente_tarea_seccion", Seccion.Id.ToString());

            #endregion

            var Accio_actual = OAS.Uow.TipoExpedienteAccion.GetEntity(cf);

            if (Accio_actual != null)
            {
                cf = OAS.Uow.TipoExpedienteAccion.GetCreadorFiltres();

                #region Parametros


                cf.NewParameter("Fk_tipo_expediente_tarea_seccion", Seccion.Id.ToString());

                #endregion

                // The action count is the highest valid order, because orders run from 1 to count.
                var count = OAS.Uow.TipoExpedienteAccion.Count(cf);

                // With 4 actions, an action at order 3 swaps with order 4, while an action at
                // order 4 (5 > 4) stays put. A null order makes the lifted comparison false, so it
                // is not moved.
                if (Accio_actual.Orden_accion + 1 <= count)
                {
                    // Added to the same filter that already holds the section parameter, so the
                    // query matches the neighbour at order+1 within this section only.
                    cf.NewParameter("Orden_accion", (Accio_actual.Orden_accion + 1).ToString());

                    var Accio_orden_mes_alt = OAS.Uow.TipoExpedienteAccion.GetAll(cf).FirstOrDefault();

                    // If no action holds the next order (a gap in the numbering), nothing is
                    // swapped.
                    if (Accio_orden_mes_alt != null)
                    {
                        Accio_orden_mes_alt.Orden_accion = Accio_actual.Orden_accion;
                        Accio_actual.Orden_accion = (short?)(Accio_actual.Orden_accion + 1);

                        OAS.Uow.TipoExpedienteAccion.Update(Accio_orden_mes_alt);
                        OAS.Uow.TipoExpedienteAccion.Update(Accio_actual);
                    }

                }

            }

            // Sent and followed by a reload even when no swap took place.
            Messenger.Default.Send<MessageUCTipoExpedienteSeccionEnum>(MessageUCTipoExpedienteSeccionEnum.RefreshSort, FocusToken);
            RefreshAccions();


        }

        private void BajarAccion(long fkAccion)
        {
            var cf = OAS.Uow.TipoExpedienteAccion.GetCreadorFiltres();

            #region Parametros


            cf.NewParameter("Fk_accion", fkAccion.ToString());
            cf.NewParameter("Fk_tipo_expediente_tarea_seccion", Seccion.Id.ToString());

            #endregion

            var Accio_actual = OAS.Uow.TipoExpedienteAccion.GetEntity(cf);

            if (Accio_actual!=null)
            {

                // Only orders of 2 or more can move down. For example, order 3 swaps with order 2,
                // while order 1 (0 > 0 is false) or a null order is left unchanged.
                if ((Accio_actual.Orden_accion - 1 > 0 ) )
                {


                    cf = OAS.Uow.TipoExpedienteAccion.GetCreadorFiltres();

                    #region Parametros


                    cf.NewParameter("Fk_tipo_expediente_tarea_seccion", Seccion.Id.ToString());
                    cf.NewParameter("Orden_accion", (Accio_actual.Orden_accion - 1).ToString());

                    #endregion

                    var Accio_orden_mes_baix = OAS.Uow.TipoExpedienteAccion.GetAll(cf).FirstOrDefault();

                    if (Accio_orden_mes_baix != null)
                    {
                        // The two actions trade places: the neighbour takes the current order, and
                        // the current action takes order-1.
                        Accio_orden_mes_baix.Orden_accion = Accio_actual.Orden_accion;
                        Accio_actual.Orden_accion = (byte?)(Accio_actual.Orden_accion - 1);

                        OAS.Uow.TipoExpedienteAccion.Update(Accio_orden_mes_baix);
                        OAS.Uow.TipoExpedienteAccion.Update(Accio_actual);
                    }

                }

            }

            Messenger.Default.Send<MessageUCTipoExpedienteSeccionEnum>(MessageUCTipoExpedienteSeccionEnum.RefreshSort, FocusToken);
            RefreshAccions();
        }

        /// <summary>
        /// Clears the list and refills it with every action of the section in ascending
        /// Orden_accion. The default comparer puts actions with a null order first.
        /// </summary>
        private void RefreshAccions()
        {
            var cf = OAS.Uow.TipoExpedienteAccion.GetCreadorFiltres();

            #region Parametros


            cf.NewParameter("Fk_tipo_expediente_tarea_seccion", Seccion.Id.ToString());

            #endregion


            this.ListAcciones.Clear();
            this.ListAcciones.AddRange(OAS.Uow.TipoExpedienteAccion.GetAll(cf).OrderBy(e=>e.Orden_accion));



        }

        #endregion
    }
}
