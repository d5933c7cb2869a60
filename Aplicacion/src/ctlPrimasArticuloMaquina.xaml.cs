/*
 * Maintenance screen that edits one Primas_articulo_maquina entity in grdCampos and lists entities
 * of the same type in xamDataGrid1, with PrimasArticuloMaquinaModel holding both the active entity
 * and the collection. Toolbar commands come through the explicit IFormControl members and are
 * forwarded to save, new or delete routines that rebind the views or show model messages. Busqueda
 * resets paging and starts an asynchronous page load, and the completion handler updates the
 * search bar. Activating a row reloads the entity and switches to editing, and changes in two
 * editors recompute the entity's PPH. OnClose must be the last call made on the control.
 */
using Aplicacion.Controls;
using Aplicacion.SolrelorService;
using CalreNix;
using BelteFen;
using DraveFen;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using Infragistics.Controls.Menus;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using GlobalesClientes;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion
{
    public partial class ctlPrimasArticuloMaquina : UserControl, IMantenimientos, Interfaces.IFormDatos, IFormControlBarraPrincipal
    {
        private string _menuName;
        /// <summary>
        /// Assigning the name calls ESTADO.EstadoCambiado, so the toolbar state follows every name
        /// change, including the one made by AplicaSeguridad.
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
        /// The name is stored before the security is applied, and that assignment has already
        /// raised EstadoCambiado.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Mode flags read by the toolbar. The constructor sets simple-maintenance mode, and
        /// RecordActivated switches to EDITANDO.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        /// <summary>
        /// Source of the active entity, the grid collection and the paging fields. OnClose nulls
        /// it, after which any member that uses it throws NullReferenceException.
        /// </summary>
        private PrimasArticuloMaquinaModel _model;
        public ctlPrimasArticuloMaquina()
        {
            InitializeComponent();
            this.ESTADO.EsMantenimientoSimple = true;
            this._model = new PrimasArticuloMaquinaModel();
            // The completion event is the only way the search bar learns that a page has been
            // loaded.
            this._model.GetWPagCompleted += _model_GetWPagCompleted;
        }
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            // Passes the model's current page number to the bar once an asynchronous page load
            // completes.
            this.SetBBValue(this._model._nPag);
        }

        //Estas dos funciones me permiten reducir el código en los subcontroles( las segundas propiedades llaman siempre a los mismos datos del modelo)
        private Primas_articulo_maquina _DatoActivo
        {
            get
            {
                // Evaluated on each access, so it returns the model's current Entitat. The
                // bindings only follow a replaced entity after RefrescaContextos reassigns them.
                return this._model.Entitat;
            }
        }
        private ObservableCollection<Primas_articulo_maquina> _colDatos
        {
            get
            {
                return this._model.ColDatos;
            }
        }
        /// <summary>
        /// Toolbar commands enter through these explicit interface members and are forwarded to the
        /// private routines.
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
            // Initial binding. NuevoDato then replaces the entity with a blank one and binds both
            // views again.
            this.grdCampos.DataContext = this._DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
            this.NuevoDato();
        }
        void IFormControl.ControlActivado()
        {
            // Refreshes the toolbar state whenever this control becomes the active one.
            this.ESTADO.EstadoCambiado();
        }

        //El menú tiene que llamar a esta función justo antes de cerrar----------------------
        public void OnClose()
        {
            // Clears every DataContext and drops _model, so this must be the final call on the
            // control.
            this._model.OnClose();
            //8.2.17 Como el control se resiste a desaparecer quito manualmente todas las referencias
            this.xamDataGrid1.RecordActivated -= new EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            this.BB.BusquedaClick -= BB_BusquedaClick;
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            this._model = null;
        }

        void BB_BusquedaClick(object sender, EventArgs e)
        {
            this.Busqueda();
        }
        //Llena el Grid y la barra de búsqueda
        public void Busqueda()
        {
            // The search uses the bar's text with sqlAnd emptied and the page reset to 0, so every
            // search starts from the first page.
            this._model._busqueda = this.BB.txtFiltro.Text;
            this._model.ColDatos.Clear();//El número de páginas que hemos indicado al inicializar el BusquedaModelWbkPag se utilizarn para descargar los datos de una página
            this._model._nPag = 0;//Siempre que busquemos inicializamos el número de páginas a 0 para que visualice desde el principio
            this._model.sqlAnd = string.Empty;
            // The page count is taken synchronously so the bar's visibility is set before the
            // asynchronous load reports back through SetBBValue.
            this._model._nPagTotal = this._model.GetNumPages();
            this.SetVisibilityBB(this._model._nPagTotal, this._model._nPag);
            this._model.GetWPagAsync();
        }
        //Ponemos visible o no según el número de págin
        public void SetVisibilityBB(Int32 nPags, UInt16 nPag)
        {
            this.BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(UInt16 nPag)
        {
            // For page 0 the bar shows the number of grid records, for example 12 rows gives "12
            // registros". Otherwise the progress bar and the status text move to page nPag.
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
            // below needs a DataRecord.
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                //2017_07: Hay que refrescar la entidad porque si borramos el valor de (booleano) de una casilla, no se refleja y el valor se queda en el anterior
                Primas_articulo_maquina Dato = (Primas_articulo_maquina)((DataRecord)this.xamDataGrid1.ActiveRecord).DataItem;
                // The entity is reloaded by Id from the model instead of editing the grid row
                // object. RefrescaContextos then binds the form to the reloaded entity.
                this._model.RefreshEntity(Dato.Id);
                //-----------------------------------------------------------------------
                this.ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                this.RefrescaContextos();
            }
        }

        private void GuardarDato()
        {

            // Only a validated entity is saved. When validation fails, ShowAllMessages presents
            // the messages and nothing is rebound.
            if (this._model.ValidateEntitat() == true)
            {
                this._model.Guardar();
                MyAppCommands.ShowMessages();
                this.RefrescaContextos();
                // Processes pending dispatcher work before focus is queued on the article field.
                Globales.Funciones.DoEvents();
                PutFocusOnControl(this.UCArtDescripcion.lngArticulo);//Coloco el foco en el primer campo
            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }



        }
        private void PutFocusOnControl(System.Windows.Controls.Control element)
        {
            if (element != null)
            {
                // Focus is deferred to the dispatcher at Input priority, so it runs after pending
                // binding and render work. A null element is skipped.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new ThreadStart(delegate ()
                {
                    element.Focus();
                }));
            }
        }
        private void NuevoDato()
        {
            // The model creates the blank entity, and both views are then rebound to it.
            this._model.NuevoDato();
            this.RefrescaContextos();
        }
        private void RefrescaContextos()
        {
            // Required after any change of Entitat or ColDatos in the model, because the
            // DataContexts keep the previous objects until reassigned.
            this.grdCampos.DataContext = this._DatoActivo;
            this.xamDataGrid1.DataContext = this._colDatos;
        }
        private void BorrarDato()
        {
            // Deletion happens inside the model. Only its messages are shown here, and the views
            // are not rebound.
            this._model.BorrarDato();
            MyAppCommands.ShowMessages();
        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        private void btnCopiar_Click(object sender, RoutedEventArgs e)
        {
        }

        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo,
            FiltroAccesoDirecto filtro)
        {
            // Searches again and then filters the grid on the client by Fk_articulo. The model's
            // query is left as Busqueda set it.
            this.Busqueda();
            // Depends on the grid having at least one field layout. The filter is created once and
            // reused on later shortcuts.
            if (!this.xamDataGrid1.FieldLayouts[0].RecordFilters.Any(x => x.FieldName == "Fk_articulo"))
            {
                this.xamDataGrid1.FieldLayouts[0].RecordFilters.Add(
                    new RecordFilter(
                        new Field("Fk_articulo")));
            }
            var recordFilter = this.xamDataGrid1.FieldLayouts[0].RecordFilters
                .FirstOrDefault(x => x.FieldName == "Fk_articulo");
            if (recordFilter != null)
            {
                // Conditions are replaced, not appended, so a second shortcut shows only the new
                // article.
                recordFilter.Conditions.Clear();
                recordFilter.Conditions.Add(new ComparisonCondition(
                        ComparisonOperator.Equals, filtro.Articulo));
            }
        }

        private void LngPersonas_necesarias_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Both value-change handlers only trigger the PPH recalculation.
            CalcularPPH();
        }

        private void DblPrecio_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            CalcularPPH();
        }

        private void CalcularPPH()
        {
            // With no active entity there is nothing to update.
            if (_DatoActivo == null) return;
            // A lifted comparison: when Personas_por_turno is null, zero or negative, PPH becomes
            // null instead of dividing. Otherwise PPH is Produccion_hora divided by
            // Personas_por_turno, rounded with RedondeoNormal and precision 2. For example, 90 per
            // hour with 4 people gives 22.5.
            if (_DatoActivo?.Personas_por_turno > 0)
            {
                _DatoActivo.PPH = CoopFunciones.Redondear(RedondeoEnum.RedondeoNormal,
                    Globales.Extensores.ToDecimal(_DatoActivo.Produccion_hora) /
                    Globales.Extensores.ToDecimal(_DatoActivo.Personas_por_turno), 2);
            }
            else
            {
                _DatoActivo.PPH = default(Decimal?);
            }
        }
    }




}
