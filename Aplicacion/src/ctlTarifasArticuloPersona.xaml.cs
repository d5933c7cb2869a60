/*
 * Maintains the tariffs assigned to each person and article. The grid lists rows of the view DTO,
 * while the form grdCampos edits one full Tarifas_articulo_personaDto; both are served by a single
 * RestColModelV2 tied to the search bar BB and the TarifasArticuloPersona repository. Activating a
 * grid row loads its entity by Id and switches ESTADO to EDITANDO. Saving and deleting go through
 * the model, report through LiteralManager and MyAppCommands, and reload the grid only when no
 * error was recorded. A separate button copies every tariff of one person to another and undoes
 * partial copies on failure. OnClose must be the last call, because it drops the model.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using MilaRo.RepositoryV2;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Globales;

namespace Aplicacion
{
    public partial class ctlTarifasArticuloPersona : UserControl, IMantenimientos
    {
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                // ESTADO is told the state changed whenever the menu name is set, and that
                // includes the call from AplicaSeguridad.
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// This one model owns both the edited entity and the grid's list. _DatoActivo and
        /// _colDatos only read through it, so they return whatever objects it holds at the moment
        /// of the call.
        /// </summary>
        Aplicacion.Model.RestColModelV2<Tarifas_articulo_personaDto, V_Tarifas_articulo_personaDto> _restcolmodel;

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true);

        public ctlTarifasArticuloPersona()
        {
            InitializeComponent();
            // The model is built after InitializeComponent because BB is an element named in the
            // XAML and is only assigned there.
            _restcolmodel = new Model.RestColModelV2<Tarifas_articulo_personaDto, V_Tarifas_articulo_personaDto>
                (BB, OAS.Uow.TarifasArticuloPersona);
            ESTADO.EsMantenimientoSimple = true;

        }

        private Tarifas_articulo_personaDto _DatoActivo
        {
            get { return _restcolmodel.Entity; }
        }

        private List<V_Tarifas_articulo_personaDto> _colDatos
        {
            get { return _restcolmodel.ColDatosView; }
        }

        #region IFormControl Members

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();            
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        void IFormControl.IniciaDatos()
        {
            grdCampos.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
            // After binding, a blank record is prepared so the form opens ready for a new tariff.
            NuevoDato();
        }

        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        #endregion

        public void OnClose()
        {
            _restcolmodel.OnClose();

            // Detaching the grid and search-bar handlers and clearing every DataContext releases
            // the references the control holds. Once _restcolmodel is set to null, no other member
            // that uses the model may run.
            xamDataGrid1.RecordActivated -= new EventHandler<Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= new EventHandler(BB_BusquedaClick);
             
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restcolmodel = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// Esta función quita la información y vuelve a cargar todos los datos
        /// </summary>
        public void Busqueda()
        {
            // Reloads the view list into the grid through the model; it leaves ESTADO and the form
            // untouched.
            _restcolmodel.RefreshColDatosView(xamDataGrid1);            
        }

        #region IFormDatos Members

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // A page of 0 shows the grid's record count, so 12 records give "12 registros". Any
            // other value moves the progress bar and updates the status text.
            if (nPag == 0)
            {
                string valor = (xamDataGrid1.Records.Count().ToString() + " registros");
                BB.SetValueZero(valor);
            }
            else
            {
                BB.PB.Value = nPag;
                this.SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);            
        }

        #endregion

        #region DATOS

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Records that are not data records are ignored, so only real rows load an entity.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord) == true)
            {
                // Grid rows are view DTOs, so the editable entity is fetched again from the
                // repository by filtering on the row's Id.
                var dt = (V_Tarifas_articulo_personaDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                CreadorFiltres<Tarifas_articulo_personaDto> filtres = _restcolmodel.GetFiltres();
                filtres.NewParameter("Id", dt.Id.ToString());
                _restcolmodel.GetEntity(filtres);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);

                RefrescaContextos();
            }
        }

        private void GuardarDato()
        {
            // The header fields are captured before saving and restored afterwards. This lets
            // several tariffs for the same person, representative, dates, tariff type and VAT flag
            // be entered in a row, with only the article changing.
            string PersonaCodigo = ucPersona.PersonaCodigo;
            string RepresCodigo = ucRepresentante.PersonaCodigo;
            var fec_ini = dteDesde_fecha.Value;
            var fec_fin = dteHasta_fecha.Value;
            var tipusTarifa = cboTipoTarifa.SelectedIndex;
            var ivaInclos = chkIvaIncluido.IsChecked;

            _restcolmodel.SaveEntity();
            MyAppCommands.ShowMessages();
            // The form is rebound to the model's current entity before the captured values are
            // written back into its controls.
            RefrescaContextos();
            
            ucPersona.PersonaCodigo = PersonaCodigo;
            ucRepresentante.PersonaCodigo = RepresCodigo;
            dteDesde_fecha.Value = fec_ini;
            dteHasta_fecha.Value = fec_fin;
            cboTipoTarifa.SelectedIndex = tipusTarifa;
            chkIvaIncluido.IsChecked = ivaInclos;

            // Pending UI work is processed first, and then focus is queued onto the article field
            // for the next entry.
            Funciones.DoEvents();
            this.PutFocusOnControl(UCArtDescripcion.lngArticulo);

            // On error, all messages are shown and the grid keeps its current rows; otherwise the
            // list is reloaded.
            if (LiteralManager.HasErrors() == true)
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            Busqueda();
        }

        private void PutFocusOnControl(Control element)
        {
            if (element != null)
            {
                // Focus is posted to the dispatcher at Input priority, so it runs after the
                // current handler returns. A null element is skipped.
                this.Dispatcher.BeginInvoke(DispatcherPriority.Input, (ThreadStart)(() => element.Focus()));
            }
        }

        private void NuevoDato()
        {
            _restcolmodel.NewEntity();
            // A new record gets a client-side Guid. It starts now, including the time of day, and
            // ends at SqlDateTime.MaxValue, the latest value a SQL Server datetime can hold, so
            // the tariff has no practical end date.
            _DatoActivo.Id = System.Guid.NewGuid();
            _DatoActivo.Fecha_desde = System.DateTime.Now;
            _DatoActivo.Fecha_hasta = System.Data.SqlTypes.SqlDateTime.MaxValue.ToDateTime();
            this.ucPersona.lngPersona.Focus();

            RefrescaContextos();
        }

        private void RefrescaContextos()
        {
            // Both contexts are reassigned from the model's current Entity and ColDatosView, so
            // the bindings follow whichever objects the model exposes after its last call.
            grdCampos.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
        }

        private void BorrarDato()
        {
            // The grid is reloaded only if the delete recorded no error; messages are shown in
            // either case.
            _restcolmodel.DeleteEntity();
            if (LiteralManager.HasErrors() == false)
            {
                Busqueda();
            }
            MyAppCommands.ShowMessages();
        }

        #endregion

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }


        #region Copiar tarifas


        private void btnCopiar_Click(object sender, RoutedEventArgs e)
        {
            // The origin person is checked first, then the destination. Each must be non-blank and
            // must exist; the first one that fails shows a message and stops the copy.
            if (string.IsNullOrWhiteSpace(ucPersonaOrigen.PersonaCodigo) || !OAS.ExistePersona(ucPersonaOrigen.PersonaCodigo))
            {
                MessageBox.Show("La persona origen está en blanco o no existe");
                return;
            }
            if (string.IsNullOrWhiteSpace(ucPersonaDestino.PersonaCodigo) || !OAS.ExistePersona(ucPersonaDestino.PersonaCodigo))
            {
                MessageBox.Show("La persona destino está en blanco o no existe");
                return;
            }

            var Filtres = OAS.Uow.TarifasArticuloPersona.GetCreadorFiltres();
            Filtres.NewParameter("Fk_persona", ucPersonaOrigen.PersonaCodigo);
            // All tariffs whose Fk_persona is the origin person are loaded into memory and changed
            // in place.
            var ColTarifas = OAS.Uow.TarifasArticuloPersona.GetAll(Filtres).ToList();
            Guid? idProblema = null;
            // Each tariff gets a new Id and the destination person and is created on its own. The
            // loop stops at the first Create that returns null and keeps that copy's Id.
            for (int i = 0; !idProblema.HasValue && i < ColTarifas.Count(); i++)
            {
                ColTarifas[i].Id = Guid.NewGuid();
                ColTarifas[i].Fk_persona = ucPersonaDestino.PersonaCodigo;
                if (OAS.Uow.TarifasArticuloPersona.Create(ColTarifas[i]) == null)
                {
                    idProblema = ColTarifas[i].Id;
                    LiteralManager.LiteralList.AddError("No se han podido copiar todas las tarifas");
                }
            }
            //si ha habido problema borro las anteriores
            if (idProblema.HasValue == true)
            {
                // Rollback walks from the start until it reaches the failing Id and deletes every
                // copy created before it. For example, with 5 tariffs where the third fails, the
                // first two copies are deleted. These objects already carry the new Ids and the
                // destination person.
                for (int i = 0; ColTarifas[i].Id != idProblema.GetValueOrDefault(); i++)
                {
                    if (OAS.Uow.TarifasArticuloPersona.Delete(ColTarifas[i]) == false)
                    {
                        LiteralManager.LiteralList.AddError(string.Format("No se ha podido borrar la tarifa con id {0}", ColTarifas[i].Id));
                    }
                }
            }

            // After any copy or rollback error, all messages are shown and the grid is not
            // reloaded.
            if (LiteralManager.HasErrors() == true)
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            Busqueda();
        }
        #endregion

        //El acceso directo a otra '/Persona/articulo'
        public void AccionAccesoDirecto(GlobalesClientes.OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
            // The grid is reloaded first. Then the first field layout is given a filter on
            // Fk_articulo if it has none, and that filter's conditions are replaced with a single
            // equality on the shortcut's article.
            var _filtroarticulo = filtro.Articulo;

            // aplica el filtro
            this.Busqueda();
            
            // si no hay el filtro en el datagrid, lo insertamos. Sólo acepta el filtro por "Fk_articulo". Para otros casos maybe habría que cambiar columna en el filtro
            if (this.xamDataGrid1.FieldLayouts[0].RecordFilters.Any(x => x.FieldName == "Fk_articulo") == false)
            {
                // Only the first field layout is filtered, and only on the Fk_articulo field.
                this.xamDataGrid1.FieldLayouts[0].RecordFilters.Add(new RecordFilter(new Field("Fk_articulo")));
            }
            var filtro2 = this.xamDataGrid1.FieldLayouts[0].RecordFilters.FirstOrDefault(x => x.FieldName == "Fk_articulo");

            // modifica el valor del filtro
            if (filtro2 != null)
            {
                // Clearing first ensures the article from this shortcut is the only condition
                // left.
                filtro2.Conditions.Clear();
                filtro2.Conditions.Add(new Infragistics.Windows.Controls.ComparisonCondition(Infragistics.Windows.Controls.ComparisonOperator.Equals, _filtroarticulo));
            }
        }
    }
}
