/*
 * Maintenance screen that edits one Plantilla_alb_liq_per_sec_camp entity in grdCampos and lists
 * V_Plantilla_alb_liq_per_sec_camp rows in xamDataGrid1, with PlantillaAlbLiqPerSecCampModel
 * holding both the active entity and the listed collection. Toolbar commands arrive through the
 * explicit IFormControl members and go to GuardarDato, NuevoDato or BorrarDato, each of which ends
 * by rebinding the views or showing model messages. A click on the search bar runs Busqueda, which
 * resets paging and starts an asynchronous page load whose completion updates the bar. Activating
 * a grid row reloads the entity and switches ESTADO to editing. OnClose must be the last call,
 * because it detaches the handlers and drops the model.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Properties;
using CalreNix;
using GlobalesClientes;
using Globales;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.SolrelorService;
using System.Linq;
using System.Windows.Threading;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlPlantillaAlbLiqPerSecCamp.xaml
    /// </summary>
    public partial class ctlPlantillaAlbLiqPerSecCamp : UserControl, IMantenimientos, Interfaces.IFormDatos, IFormControlBarraPrincipal
    {
        private string _menuName;
        /// <summary>
        /// Setting the name also calls ESTADO.EstadoCambiado, so the state-dependent toolbar is
        /// re-evaluated whenever the name changes, including through AplicaSeguridad.
        /// </summary>
        public string MenuName
        {
            get
            {
                return this._menuName;
            }
            set
            {
                this._menuName = value;
                this.ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// Stores the name first, which already raises EstadoCambiado, and only then lets ESTADO
        /// apply the security tied to that menu name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Mode flags read by the toolbar. The constructor marks this as a simple maintenance, and
        /// RecordActivated moves it to EDITANDO.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        /// <summary>
        /// Owns the active entity, the grid collection and the paging fields. OnClose sets it to
        /// null, so nothing that touches Model may run after closing.
        /// </summary>
        private PlantillaAlbLiqPerSecCampModel Model;

        public ctlPlantillaAlbLiqPerSecCamp()
        {
            InitializeComponent();
            this.Model = new PlantillaAlbLiqPerSecCampModel();
            // Attached here and detached in OnClose, because the subscription lets the model keep
            // a reference to this control.
            this.Model.GetWPagCompleted += Model_GetWPagCompleted;
            this.ESTADO.EsMantenimientoSimple = true;
        }
        void Model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            // Runs when an asynchronous page load finishes and passes the model's current page
            // number to the search bar.
            this.SetBBValue(this.Model._nPag);
        }
        //Estas dos funciones me permiten reducir el código en los subcontroles( las segundas propiedades llaman siempre a los mismos datos del modelo)
        private Plantilla_alb_liq_per_sec_camp _DatoActivo
        {
            get
            {
                // Read through on every access, so it always returns whatever object the model
                // holds right now. The DataContexts do not follow a replaced object until
                // RefrescaContextos reassigns them.
                return this.Model.Entitat;
            }
        }
        private ObservableCollection<V_Plantilla_alb_liq_per_sec_camp> _colDatos
        {
            get
            {
                return this.Model.ColDatos;
            }
        }
        /// <summary>
        /// The toolbar reaches this screen only through these explicit interface members, which
        /// forward to the private routines below.
        /// </summary>
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            this.GuardarDato();
        }
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            this.NuevoDato();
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
            this.BorrarDato();
        }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ExportaXPS();
        }
        void IFormControl.ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ImprimirGrid("");
        }
        void IFormControl.IniciaDatos()
        {
            // Binds both views, then NuevoDato binds them again once the model has created a blank
            // entity.
            this.grdCampos.DataContext = this._DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
            this.NuevoDato();
        }
        void IFormControl.ControlActivado()
        {
            // Re-evaluates toolbar state each time this control becomes the active one.
            this.ESTADO.EstadoCambiado();
        }

        //El menú tiene que llamar a esta función justo antes de cerrar----------------------
        public void OnClose()
        {
            // After this method the control is unusable: once Model is null, Busqueda, GuardarDato
            // or a late event would throw NullReferenceException.
            this.Model.GetWPagCompleted -= Model_GetWPagCompleted;
            this.Model.OnClose();
            //8.2.17 Como el control se resiste a desaparecer quito manualmente todas las referencias
            this.xamDataGrid1.RecordActivated -= new EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            this.BB.BusquedaClick -= BB_BusquedaClick;
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            this.Model = null;
        }

        void BB_BusquedaClick(object sender, EventArgs e)
        {
            this.Busqueda();
        }
        //Llena el Grid y la barra de búsqueda
        public void Busqueda()
        {
            // The filter text is copied from the bar and sqlAnd is emptied, so each search starts
            // from the typed text alone.
            this.Model._busqueda = this.BB.txtFiltro.Text;
            this.Model.ColDatos.Clear();//El número de páginas que hemos indicado al inicializar el BusquedaModelWbkPag se utilizarn para descargar los datos de una página
            this.Model._nPag = 0;//Siempre que busquemos inicializamos el número de páginas a 0 para que visualice desde el principio
            this.Model.sqlAnd = string.Empty;
            // The page count is fetched synchronously so the bar can set its visibility before any
            // data arrives. GetWPagAsync then raises GetWPagCompleted, which ends in SetBBValue.
            this.Model._nPagTotal = this.Model.GetNumPages();
            this.SetVisibilityBB(this.Model._nPagTotal, this.Model._nPag);
            this.Model.GetWPagAsync();
        }
        //Ponemos visible o no según el número de págin
        public void SetVisibilityBB(Int32 nPags, UInt16 nPag)
        {
            this.BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(UInt16 nPag)
        {
            // For page 0 the bar shows a count of grid records, for example 25 rows gives "25
            // registros". Any other page moves the progress bar and the status text to that page
            // number.
            if (nPag == 0)
            {
                Int32 numRegistros = xamDataGrid1.Records.Count();
                String s = numRegistros.ToString() + " registros";
                this.BB.SetValueZero(s);
            }
            else
            {
                //Establecemos los datos de las barras de búsqueda
                this.BB.PB.Value = nPag;
                this.SetStringEstado(nPag);
            }
        }
        public void SetStringEstado(UInt16 nPag)
        {
            this.BB.SetStringEstado(nPag);
        }
        //Hay que refrescar la entidad porque si borramos el valor de (booleano) de una casilla, no se refleja y el valor se queda en el anterior
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Continues only when OAS.EsDataRecord accepts the active record, because the cast
            // below needs a DataRecord whose DataItem is a view row.
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                //2017_07: Hay que refrescar la entidad porque si borramos el valor de (booleano) de una casilla, no se refleja y el valor se queda en el anterior
                V_Plantilla_alb_liq_per_sec_camp Dato = (V_Plantilla_alb_liq_per_sec_camp)((Infragistics.Windows.DataPresenter.DataRecord)this.xamDataGrid1.ActiveRecord).DataItem;
                // The grid row is a view item, while the form edits the model's entity. The model
                // is therefore asked to refresh the entity by the row's Id before the views are
                // rebound.
                this.Model.RefreshEntity(Dato.Id);
                //-----------------------------------------------------------------------
                this.ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                //Me aseguro de que el contexto esté actualizado
                this.RefrescaContextos();
            }
        }

        private void GuardarDato()
        {

            // When validation fails nothing is saved and the messages are shown with
            // ShowAllMessages.
            if (this.Model.ValidateEntitat() == true)
            {
                // The person code is read before saving and written back after RefrescaContextos
                // rebinds grdCampos, so the person entered stays in ucPersona for the next entry.
                string strCodCliente = this.ucPersona.PersonaCodigo;
                this.Model.Guardar();
                MyAppCommands.ShowMessages();
                this.RefrescaContextos();
                ucPersona.PersonaCodigo = strCodCliente;
                // Pending dispatcher work is processed before focus is queued on the first field.
                Globales.Funciones.DoEvents();
                PutFocusOnControl(this.UCArtDescripcion.lngArticulo);//Coloco el foco en el primer campo
            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }



        }
        private void PutFocusOnControl(Control element)
        {
            if (element != null)
            {
                // Focus is queued at Input priority instead of being set directly, so it runs
                // after pending binding and render work. A null element is ignored.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new ThreadStart(delegate ()
                {
                    element.Focus();
                }));
            }
        }
        private void NuevoDato()
        {
            // The model creates the blank entity first. Focus then goes to the person field, and
            // both views are rebound to the new entity.
            this.Model.NuevoDato();
            this.ucPersona.lngPersona.Focus();
            this.RefrescaContextos();
        }
        private void RefrescaContextos()
        {
            this.grdCampos.DataContext = this._DatoActivo;
            this.xamDataGrid1.DataContext = this._colDatos;
        }
        private void BorrarDato()
        {
            // The model does the deletion. Only its messages are shown here, and the views are not
            // rebound.
            this.Model.BorrarDato();
            MyAppCommands.ShowMessages();
        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo,
            FiltroAccesoDirecto filtro)
        {
            // Runs a fresh search first. It then narrows the grid with a grid-side record filter
            // instead of changing the model's query, whose sqlAnd Busqueda has just emptied.
            this.Busqueda();
            // Uses the first field layout, so the grid must already have one. The Fk_articulo
            // filter is added only once, and later shortcuts reuse it.
            if (!this.xamDataGrid1.FieldLayouts[0].RecordFilters.Any(x => x.FieldName == "Fk_articulo"))
            {
                this.xamDataGrid1.FieldLayouts[0].RecordFilters.Add(
                    new Infragistics.Windows.DataPresenter.RecordFilter(
                        new Infragistics.Windows.DataPresenter.Field("Fk_articulo")));
            }
            var recordFilter = this.xamDataGrid1.FieldLayouts[0].RecordFilters
                .FirstOrDefault(x => x.FieldName == "Fk_articulo");
            if (recordFilter != null)
            {
                // Old conditions are cleared, so the filter always holds a single Equals test. A
                // second shortcut for another article replaces the first one instead of combining
                // with it.
                recordFilter.Conditions.Clear();
                recordFilter.Conditions.Add(new Infragistics.Windows.Controls.ComparisonCondition(
                       Infragistics.Windows.Controls.ComparisonOperator.Equals, filtro.Articulo));
            }
        }

    }
}
