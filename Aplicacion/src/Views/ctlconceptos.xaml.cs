/*
 * Maintains the accounting concepts table in a grid with an edit form, and moves the form between
 * a browse state, an editing state and a new-record state. A RestColModelV2 holds both the grid's
 * list (ColDatos) and the single record bound to the form (Entity); every grid activation, save
 * and delete goes through it. ESTADO tracks the current state, and the status bar BB shows it.
 * After a successful save or delete, the control reloads the list and starts a blank record.
 * OnClose releases the model, so it must be the last call the control receives.
 */
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.Extensions;
using MilaRo.RepositoryV2;
using GlobalesClientes;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlConceptos.xaml
    /// </summary>
    public partial class ctlConceptos : UserControl, IMantenimientos
    {
        private RestColModelV2<ConceptosDto> _restColModel;
        private string _menuName;
        public string MenuName
        {
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
            get { return _menuName; }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Read through the model on every access, so after NewEntity or GetEntity the form must be
        /// rebound to pick up the new object.
        /// </summary>
        private ConceptosDto _DatoActivo => _restColModel.Entity;

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        /// <summary>
        /// short.MinValue marks that no concept code was passed to the constructor; IniciaDatos
        /// checks for it.
        /// </summary>
        private short CodigoMantener = short.MinValue;
        public ctlConceptos()
        {
            InitializeForm();    
        }
        public ctlConceptos(short codigo)
        {
            InitializeForm();
            // Set after InitializeForm, which never reads it; it is only consulted later, in
            // IniciaDatos.
            CodigoMantener = codigo;
        }
        private void InitializeForm()
        {
            ESTADO.EsMantenimientoSimple = true;
            // Must run before the model is built, because BB is an element defined in the XAML and
            // stays null until InitializeComponent creates it.
            InitializeComponent();
            _restColModel = new RestColModelV2<ConceptosDto>(this.BB, OAS.Uow.Conceptos);
            // Adds an error when Debe_haber is null or empty, which puts it in the same
            // LiteralManager list that GuardarDato checks with HasErrors.
            _restColModel.PreSaveCheck = (entity) =>
            {
                if (string.IsNullOrEmpty(entity.Debe_haber))
                    LiteralManager.LiteralList.AddError("Indique si es concepto de Debe o Haber");
            };
        }

        // *********************************************
        //
        //
        // Interfaz IFormControl
        //
        //
        // *********************************************
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            this.GuardarDato();
        }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Clears only the grid selection and locks the form; the model's Entity keeps whatever
            // was being edited.
            this.xamDataGrid1.ActiveRecord = null;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            this.BB.MostrarEstado("CONSULTA");
            this.grdCampos.IsEnabled = false;
         }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            this.NuevoDato();
            this.txtCodigo.IsEnabled = true;
        }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            this.BorrarDato();
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid(string.Empty);
        }
        public void IniciaDatos()
        {

            cboDebeHaber.ItemsSource = OAS.colDebeHaber;
            // Locks the fields first; only the NuevoDato branch unlocks them again.
            grdCampos.IsEnabled = false;
            // With no code given, the form opens on a blank record; with a code, the list is
            // loaded and that concept is opened for editing.
            if (CodigoMantener == short.MinValue)
            {
                this.NuevoDato();
            }
            else
            {
                Busqueda();
                Editar(CodigoMantener);
            }
            // Rebinding after either branch makes the grid show the current ColDatos, even when
            // Busqueda was not called.
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
        }
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        public void OnClose()
        {
            // After this, _restColModel is null, so any later call that reaches _DatoActivo or the
            // model throws NullReferenceException.
            _restColModel.OnClose();
            this.xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            this.BB.BusquedaClick -= BB_BusquedaClick;
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // Reloads the list, then puts the control back in the browse state with the fields
            // locked and the grid rebound to the refreshed collection.
            _restColModel.RefreshColDatos(xamDataGrid1);
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            this.BB.MostrarEstado("CONSULTA");
            this.grdCampos.IsEnabled = false;
            xamDataGrid1.DataContext = _restColModel.ColDatos;
        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            this.BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(ushort nPag)
        {
            // Page zero shows a record count instead of progress; with 12 rows in the grid the bar
            // reads "12 registros".
            if (nPag == 0)
            {
                string valout = this.xamDataGrid1.Records.Count().ToString() + " registros";
                this.BB.SetValueZero(valout);
                return;
            }
            this.BB.PB.Value = nPag;
            this.SetStringEstado(nPag);
        }
        public void SetStringEstado(ushort nPag)
        {
            this.BB.SetStringEstado(nPag);
        }
        // *******************************************************************************
        //
        // Edición de los datos
        //
        // *******************************************************************************

        // El dataRecord activado, actualiza el objeto Entity con los datos seleccionados, 
        // y muestra los datos en pantalla
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            
            if (this.xamDataGrid1.ActiveRecord != null)
            {
                // Group-by or header rows are skipped; only real data rows carry a ConceptosDto.
                if(OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    ConceptosDto reg = ((DataRecord)this.xamDataGrid1.ActiveRecord).DataItem as ConceptosDto;
                    Editar(reg);
                }
            }
        }
        private void Editar(ConceptosDto reg)
        {
            // GetEntity makes the model's Entity current, and setDataContext rebinds the form to
            // it. The code box is locked because the code identifies an existing record.
            this._restColModel.GetEntity(reg);
            this.setDataContext();
            this.txtCodigo.IsEnabled = false;
            this.grdCampos.IsEnabled = true;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
            this.BB.MostrarEstado("EDITANDO");
        }
        private void Editar(short codigo)
        {
            // Wraps the code in a DTO holding only Codigo, so a code from the constructor follows
            // the same path as a row picked in the grid.
            Editar(new ConceptosDto() { Codigo = codigo });
        }
        // Actualiza el estado de los botones de la cabecera
        private void RefrescaCabecera()
        {
            // Actualizamos el estado de los controles
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            else
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
        }
        private void NuevoDato()
        {
            this._restColModel.NewEntity();
            this.ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            // Rebinding is needed because NewEntity replaces the Entity object the form was
            // showing.
            this.grdCampos.DataContext = _DatoActivo;
            this.txtCodigo.IsEnabled = true;
            this.grdCampos.IsEnabled = true;
            this.txtCodigo.Focus();
            this.BB.MostrarEstado("NUEVO");
        }
        private void setDataContext()
        {
            this.grdCampos.DataContext = this._DatoActivo;
        }
        private void GuardarDato()
        {
            // Only the code box is checked here; an empty Debe_haber is caught by PreSaveCheck.
            if (this.txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código de ejercicio");
            }
            else
            {
                _restColModel.SaveEntity();
                if(!LiteralManager.HasErrors())
                {
                    // The shared concepts list in OAS is refreshed so that other views using it
                    // see the change.
                    OAS.colConceptos.Refresh();
                    Busqueda();
                    NuevoDato();
                }
            }
            // Runs in every branch, so the missing-code error is shown as well as any save errors.
            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Deletes the model's current Entity; on success it does the same reload-and-blank
        /// sequence as a save.
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                OAS.colConceptos.Refresh();
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }        

        private void xamDataGrid1_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            DataRecord record = e.Record as DataRecord;
            if (record != null && record.DataItem != null && record.DataItem is ConceptosDto)
            {
                string codigo = (record.DataItem as ConceptosDto).Debe_haber;
                // Only codes that appear in OAS.colDebeHaber are replaced. If Debe_haber holds a
                // code whose strCodigo matches an entry, the cell shows that entry's Descripcion,
                // and an unmatched code is left as stored.
                if (!string.IsNullOrEmpty(codigo) && OAS.colDebeHaber.Where((x) => { return x.strCodigo == codigo; }).Count()>0)
                {
                    record.Cells["Debe_haber"].Value = OAS.colDebeHaber.Where((x) => { return x.strCodigo == codigo; }).FirstOrDefault().Descripcion;
                }
            }
        }
    }
}
