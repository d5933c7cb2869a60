/*
 * Maintains operator history records: a paged search through the BB bar fills xamDataGrid1, and
 * the grdCampos panel edits the single entity held by OperariosHistoricoModel. Searching goes
 * through _restColModel, which is tied to BB and the OperariosHistorico unit-of-work repository
 * and refreshes the grid's collection. Activating a grid row reloads the model entity by Id and
 * rebinds both the panel and the grid through RefreshContext. Saving and deleting go through the
 * model and re-run the search only when LiteralManager reports no errors. The model's
 * paging-completed event feeds the current page back into the search bar.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using GlobalesClientes;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter.Events;
using RestSharp;

#endregion

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlOperariosHistorico.xaml
    /// </summary>
    public partial class ctlOperariosHistorico : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal, IFormControl
    {
        #region Propiedades
        /// <summary>
        /// Para poder introducir otro modelo
        /// </summary>
        RestColModel<V_OperariosHistoricoDto> _restColModel;
        private string _menuName;
        /// <summary>
        /// The model owns the entity being edited; _DatoActivo reads Model.Entitat on every access,
        /// and the panel is rebound after NuevoDato and RefreshById so it shows whatever Entitat
        /// holds at that point.
        /// </summary>
        private OperariosHistoricoModel Model;

        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(MenuName);
        }

        private Operarios_historico _DatoActivo => Model.Entitat;

        /// <summary>
        /// Devuelve un bool de si hay una búsqueda en marcha
        /// </summary>
        public bool IsSearching => BB.FLAG_BUSCANDO;

        #endregion

        /// <summary>
        /// Establece el estado inicial de la forma
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        #region Init

        /// <summary>
        /// The model is created before its event is hooked. _restColModel is built last because it
        /// takes the BB bar that InitializeComponent creates.
        /// </summary>
        public ctlOperariosHistorico()
        {
            InitializeComponent();

            Model = new OperariosHistoricoModel();
            Model.GetWPagCompleted += _model_GetWPagCompleted;

            _restColModel = new RestColModel<V_OperariosHistoricoDto>(BB, OAS.Uow.OperariosHistorico);
        }

        /// <summary>
        /// Each completed page request passes Model._nPag to SetBBValue, which updates either the
        /// progress bar or, for page 0, the record count.
        /// </summary>
        private void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            SetBBValue(Model._nPag);
        }
        #endregion

        /// <summary>
        /// Reads _restColModel.ColDatos on each access, so RefreshContext binds the grid to
        /// whichever list _restColModel holds at that moment.
        /// </summary>
        private System.Collections.Generic.List<BelteFen.V_OperariosHistoricoDto> _colDatos => _restColModel.ColDatos;

        #region IFormControl, IFormDatos
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            System.Windows.MessageBox.Show("No implementado");
        }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            System.Windows.MessageBox.Show("No implementado");
        }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            System.Windows.MessageBox.Show("No implementado");
        }
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            System.Windows.MessageBox.Show("No hay nada que imprimir");
        }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaExcel(this.xamDataGrid1, OAS.OpcionesExcel);
        }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(this.xamDataGrid1);
        }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ImprimirGrid("");
        }
        void IFormControl.ControlActivado()
        {
        }
        public void OnClose()
        {
        }
        #endregion
        #region Eventos
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        /// <summary>
        /// Only data records load an entity. lngCodigo is disabled for a loaded record and is
        /// enabled again only by NuevoDato. A record without a data item skips the reload but is
        /// still rebound.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord is Infragistics.Windows.DataPresenter.DataRecord)
            {
                lngCodigo.IsEnabled = false;
                V_OperariosHistoricoDto dataItem = (BelteFen.V_OperariosHistoricoDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                if (dataItem != null)
                    Model.RefreshById(dataItem.Id);
                RefreshContext();

            }
        }
        #endregion

        #region IBarraNavegacion

        public void CancelarBusqueda()
        {
            BB.CancelarBusqueda();
        }
        public void AvanzaUna()
        {
            this.BB.AvanzaUna();
        }

        public void SetNumeroRegistros()
        {
            this.BB.PBNumReg.Text = this.xamDataGrid1.Records.Count().ToString() + " registros";
        }

        public void IniciaBusqueda(long min, long max)
        {
            this.BB.IniciaBusqueda(min, max);
        }
        #endregion

        #region Acciones FormControl, IMantenimientos

        /// <summary>
        /// Asks the model for a new entity and binds it together with the current collection, so
        /// the panel opens on the entity NuevoDato creates.
        /// </summary>
        public void IniciaDatos()
        {
            this.Model.NuevoDato();
            RefreshContext();
        }
        public void RefreshContext()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }
        public void Busqueda()
        {
            this._restColModel.RefreshColDatos(this.xamDataGrid1);
        }

        public void ConfiguraBarraHerramientas()
        {
            // Configuramos botones de la form con los de la toolbar.
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        /// <summary>
        /// Re-querying refreshes the grid after a save. The query is skipped when the save left
        /// errors in LiteralManager, so the grid and the panel keep their current content.
        /// </summary>
        void GuardarDato()
        {
            this.Model.Guardar();

            if (!LiteralManager.HasErrors())
            {
                this.Busqueda();
            }
        }
        /// <summary>
        /// Only the panel is rebound; the grid keeps its rows. lngCodigo is enabled so a code can
        /// be typed, and focus moves to the operator text box.
        /// </summary>
        void NuevoDato()
        {

            this.Model.NuevoDato();
            lngCodigo.IsEnabled = true;
            this.grdCampos.DataContext = _DatoActivo;
            this.ucOperario.txtOperario.Focus();
        }

        /// <summary>
        /// Uses the same error check as GuardarDato: the list is reloaded only after a delete that
        /// reported no errors.
        /// </summary>
        void BorrarDato()
        {
            this.Model.BorrarDato();
            if (!LiteralManager.HasErrors())
            {
                this.Busqueda();
            }
        }
        #endregion
        /// <summary>
        /// Gestiona la información de la barra de búsqueda
        /// </summary>
        /// <param name="nPag"></param>
        public void SetBBValue(ushort nPag)
        {
            // Page 0 replaces the progress display with a count of the grid records, for example
            // "25 registros". Any other page sets the bar value to that page, so page 3 gives
            // PB.Value 3, and then updates the status text.
            if (nPag == 0)
            {
                string titulo = this.xamDataGrid1.Records.Count().ToString() + " registros";
                this.BB.SetValueZero(titulo);
            }
            else
            {
                this.BB.PB.Value = nPag;

                SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(ushort nPag)
        {
            this.BB.SetStringEstado(nPag);
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            this.BB.SetVisibilityBB(nPags, nPag);
        }
    }
}
