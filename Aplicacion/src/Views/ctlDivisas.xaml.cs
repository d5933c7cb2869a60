/*
 * Maintains currency records through a main grid and an edit panel, plus a second grid of exchange
 * rates for the active currency. Choosing a grid row loads that entity through _restColModel into
 * grdCampos; saving or deleting goes through the same model and, when LiteralManager reports no
 * errors, reloads OAS.colDivisas, re-runs the search and starts a new record. ESTADO keeps the
 * current mode. setDataContext rebinds the rate grid from the DivisasCambios repository, filtered
 * by the active currency code, and runs again after each rate insert or delete. IniciaDatos fills
 * the grids after construction, and OnClose releases the bindings and the model.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GlobalesClientes;
using Globales;
using System.ServiceModel;
using System.IO;
using Aplicacion.Model;
using System.Security.Cryptography;
using BelteFen;
using Infragistics.Windows.DataPresenter;
using Aplicacion.Interfaces;
using CalreNix;
using Aplicacion.Extensions;
using MilaRo.RepositoryV2;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlDivisas.xaml
    /// </summary>
    public partial class ctlDivisas : UserControl, IMantenimientos
    {
        /// <summary>
        /// Holds both the collection shown in xamDataGrid1 and the single entity being edited. It
        /// is created in the constructor and set to null in OnClose, so no member that uses it may
        /// run after closing.
        /// </summary>
        RestColModelV2<DivisasDto> _restColModel;
        public string MenuName
        { get => _menuName; set { _menuName = value; ESTADO.EstadoCambiado(); } }
        private string _menuName;
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Reads the model's current entity on every access, so after NewEntity or GetEntity it
        /// already points to the new object without a separate assignment.
        /// </summary>
        DivisasDto _DatoActivo { get => _restColModel.Entity; }
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        public ctlDivisas()
        {
            InitializeComponent();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
            // Built after InitializeComponent because it receives BB, which exists only once the
            // XAML is loaded.
            _restColModel = new RestColModelV2<DivisasDto>(BB, OAS.Uow.Divisas);
        }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Clearing the active record leaves grdCampos bound to the last entity; only the
            // panels are disabled.
            xamDataGrid1.ActiveRecord = null;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
            grdCampos.IsEnabled = grdDesglose.IsEnabled = false;
        }
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
           BorrarDato();
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ExportaXPS();
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid();
        }

        public void Enfoca()
        {
        }

        /// <summary>
        /// Starts in new-record mode, binds the main grid to the model collection, then binds the
        /// fields and the rate grid. The rate query runs only if the free code assigned by
        /// NuevoDato is above zero.
        /// </summary>
        public void IniciaDatos()
        {
            this.NuevoDato();
            this.xamDataGrid1.DataContext = this._restColModel.ColDatos;
            this.setDataContext();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        public void OnClose()
        {
            // The model is closed first, then every binding is cleared, and the model reference is
            // dropped last.
            _restColModel.OnClose();
            grdCampos.DataContext = null;
            xamGrdCambios.DataContext = null;
            xamDataGrid1.DataContext = null;
            DataContext = null;
            _restColModel = null;
        }
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1);
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
            grdCampos.IsEnabled = grdDesglose.IsEnabled = false;
            // Rebinding after the refresh makes the grid show whatever collection the model now
            // holds.
            this.xamDataGrid1.DataContext = this._restColModel.ColDatos;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(ushort nPag)
        {
            // Page zero shows the row count instead of progress: a grid with 25 rows displays "25
            // registros".
            if (nPag == 0)
            {
                string strValor = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(strValor);
                return;
            }
            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }


        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Only records that OAS.EsDataRecord accepts are loaded, and the cast to DataRecord
            // relies on that check.
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
                var registro = (DivisasDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                // Loads the entity for the selected row into the model, so _DatoActivo refers to
                // it from here on.
                this._restColModel.GetEntity(registro);
                this.setDataContext();
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA | EnumFlagsEstadoMantenimiento.NUEVO;
                BB.MostrarEstado("EDITANDO");
                grdCampos.DataContext = _DatoActivo;
                // The code box is locked so that an existing record cannot change its key while it
                // is edited.
                txtCodigo.IsEnabled = false;
                grdCampos.IsEnabled = grdDesglose.IsEnabled = true;
            }
        }
        private void RefrescaCabecera()
        {
            // With a data record active, the first, second, third and sixth toolbar buttons are
            // enabled; otherwise only the first one is.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
                return;
            }
            OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
        }
        private void NuevoDato()
        {
            _restColModel.NewEntity();
            // The code is pre-filled with a free Int16 value of the "Codigo" property taken from
            // the shared currency collection.
            _DatoActivo.Codigo = OAS.colDivisas.GetNumeroLibre<Int16>("Codigo");
            grdCampos.DataContext = _DatoActivo;
            grdCampos.IsEnabled = grdDesglose.IsEnabled = true;
            txtCodigo.IsEnabled = true;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
            BB.MostrarEstado("NUEVO");
        }
        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
            xamGrdCambios.DataContext = null;
            // When there is no active entity, the null-conditional comparison is false; zero or
            // negative codes also show an empty list without a query.
            if (_DatoActivo?.Codigo > 0)
            {
                IRepositoryV2<Divisas_cambiosDto> repDivCambios = OAS.Uow.DivisasCambios;
                MilaRo.RepositoryV2.CreadorFiltres<Divisas_cambiosDto> creFilDivisas = repDivCambios.GetCreadorFiltres();
                creFilDivisas.NewParameter("Fk_divisa_origen", _DatoActivo.Codigo.ToString());
                // Rates are looked up by the origin currency only, so every destination and date
                // for this currency appears.
                xamGrdCambios.DataContext = repDivCambios.GetAll(creFilDivisas);
            
            }
            else
            {
                xamGrdCambios.DataContext = Enumerable.Empty<Divisas_cambiosDto>();
            }
        }

        private void GuardarDato()
        {

            // Only emptiness of the code box is checked here; other validation errors are left in
            // LiteralManager by SaveEntity.
            if (txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código de ejercicio");
            }
            else
            {
                _restColModel.SaveEntity();
                if(!LiteralManager.HasErrors()) {
                    // The shared collection is refreshed before the search so that lookups such as
                    // the destination description see the saved currency.
                    OAS.colDivisas.Refresh();
                    Busqueda();
                    NuevoDato();            
                }
            }
            // Messages are shown in both branches, so an empty-code error and save errors use the
            // same display path.
            MyAppCommands.ShowAllMessages();
        }
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            if(!LiteralManager.HasErrors()) {
                OAS.colDivisas.Refresh();
                Busqueda();
                NuevoDato();         
            }
            MyAppCommands.ShowMessages();
        }

        private void btnNuevaOpcion_Click(object sender, RoutedEventArgs e)
        {
            // All three inputs must be filled and the date valid before any parsing is tried.
            if (!string.IsNullOrEmpty(txtDivisaCodigo.Text) &&
                !string.IsNullOrEmpty(txtCambio.Text) &&
                dateFecha.Value.ToDateTimeNullable().EsFechaValida())
            {
                // A destination that does not parse as Int16, for example "abc", or a rate that
                // does not parse as decimal ends in the error message below.
                if (Int16.TryParse(txtDivisaCodigo.Text, out Int16 Fk_divisa_destino) &&
                    Decimal.TryParse(txtCambio.Text, out Decimal cambio))
                {
                    Divisas_cambiosDto divisacambio = new Divisas_cambiosDto();
                    divisacambio.Fk_divisa_origen = _DatoActivo.Codigo;
                    divisacambio.Fk_divisa_destino = Fk_divisa_destino;
                    // The date is normalised with ToDateTimeHoraMinima before it becomes part of
                    // the key. Two entries on the same day for the same currency pair therefore
                    // match, and the second one updates the first.
                    divisacambio.Desde_fecha = dateFecha.Value.ToDateTimeHoraMinima();
                    divisacambio.Cambio = cambio;
                    IRepositoryV2<Divisas_cambiosDto> repDivCambios = OAS.Uow.DivisasCambios;
                    MilaRo.RepositoryV2.CreadorFiltres<Divisas_cambiosDto> creFilDivisas = repDivCambios.GetCreadorFiltres();
                    creFilDivisas.NewParameter("Fk_divisa_origen", divisacambio.Fk_divisa_origen.ToString());
                    creFilDivisas.NewParameter("Fk_divisa_destino", divisacambio.Fk_divisa_destino.ToString());
                    creFilDivisas.NewParameter("Desde_fecha", divisacambio.Desde_fecha.ToString());

                    // A rate is identified by origin, destination and start date: an existing key
                    // is updated, otherwise a new row is created.
                    if (repDivCambios.Exist(creFilDivisas))
                    {
                        repDivCambios.Update(divisacambio);
                    }
                    else
                    {
                        repDivCambios.Create(divisacambio);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("Seleccione una divisa y un cambio válidos");
                }
            }
            else
            {
                LiteralManager.LiteralList.AddError("Debe seleccionar una divisa válida, el cambio y una fecha");
            }
            // On success the rate grid is reloaded; focus always returns to the destination code
            // for the next entry.
            if (!LiteralManager.HasErrors())
            {
                setDataContext();               
            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }
            txtDivisaCodigo.Focus();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {

            // The delete button sits inside a rate grid row, so its DataContext is that row's
            // DataRecord.
            DataRecord record = (sender as Button).DataContext as DataRecord;
            if (record != null)
            {
                Divisas_cambiosDto divCambio = record.DataItem as Divisas_cambiosDto;
                OAS.Uow.DivisasCambios.Delete(divCambio);
                setDataContext();
            }
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowMessages();
            }
            txtDivisaCodigo.Focus();
        }

        private void txtDivisaCodigo_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            short codigoDivisa;
            // Looks the code up in OAS.colDivisas. Codes that do not parse, or that match no
            // currency, clear the description: typing "7" with no currency 7 leaves it empty.
            txtDivisaDesc.Text = short.TryParse(txtDivisaCodigo.Text, out codigoDivisa) && OAS.colDivisas.Where(x => x.Codigo == codigoDivisa).Count() > 0 ? OAS.colDivisas.Where(x => x.Codigo == codigoDivisa).FirstOrDefault().Descripcion : string.Empty;
        }

        private void buttonDivisa_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta frm = new frmConsulta();
            // The lookup form lists the "Divisas" table with three columns. The returned array is
            // read as the code at index 0 and the description at index 1, and an empty array
            // clears both boxes.
            string[] entity = frm.consulta(new string[] { "Codigo", "Descripcion", "Descripcion_breve" }, new string[] { "Codigo", "Descripción", "Descripción breve" }, "Divisas", "");
            this.txtDivisaCodigo.Text = entity.Count() > 0 ? entity[0] : string.Empty;
            this.txtDivisaDesc.Text = entity.Count() > 1 ? entity[1] : string.Empty;
            txtCambio.Focus();
        }

        /// <summary>
        /// Divisas_cambiosDto carries only the destination code, so each rate row gets its
        /// "Descripcion" cell filled from the destination currency. When OAS.GetDivisaEntity
        /// returns null, the cell is left unchanged.
        /// </summary>
        private void xamGrdCambios_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            var dr = e.Record as DataRecord;
            if (dr != null && dr.DataItem != null && dr.DataItem is Divisas_cambiosDto)
            {
                Divisa divDestino = OAS.GetDivisaEntity((dr.DataItem as Divisas_cambiosDto).Fk_divisa_destino);
                if (divDestino != null)
                {
                    dr.Cells["Descripcion"].Value = divDestino.Descripcion;
                }
            }
        }
    }
}
