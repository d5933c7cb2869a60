/*
 * A WPF control for maintaining expediente status records. A XamDataGrid lists the collection
 * loaded through RestColModelV2, and the field panel grdCampos edits the single entity the model
 * currently holds. Toolbar commands and grid activation swap that entity and move the
 * FlagEstadoMantenimiento between NUEVO and CONSULTA, enabling or disabling the fields. After a
 * save or delete without errors, the shared colExpedienteEstados collection is refreshed, the grid
 * is reloaded and a fresh entity is prepared. IniciaDatos sets up the bindings. OnClose sets the
 * model to null, so any later call that uses it fails.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Controls;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using System;
using GlobalesClientes;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlExpedienteEstados.xaml
    /// </summary>
    public partial class ctlExpedienteEstados : UserControl, IMantenimientos
    {
        /// <summary>
        /// Setting the name also calls EstadoCambiado, so a menu change is reported like any state
        /// change.
        /// </summary>
        public string MenuName { get { return _menuName; } set { _menuName = value; ESTADO.EstadoCambiado(); } }

        RestColModelV2<Expediente_estadosDto> _restColModel;
        /// <summary>
        /// This reads the model's current Entity on every access. After NewEntity or GetEntity it
        /// refers to the new object, which is why setDataContext must rebind grdCampos.
        /// </summary>
        private Expediente_estadosDto _DatoActivo { get { return _restColModel.Entity; } }

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento { EsMantenimientoSimple = true };
        private string _menuName;

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        public ctlExpedienteEstados()
        {
            ESTADO.EsMantenimientoSimple = true;

            InitializeComponent();
            // The model is created after InitializeComponent because it takes the BB control,
            // which exists only once the XAML has been loaded.
            _restColModel = new RestColModelV2<Expediente_estadosDto>(BB, OAS.Uow.ExpedienteEstados);
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Cancelling clears the grid selection and disables the fields in query mode. The
            // entity held by the model is left as it is.
            xamDataGrid1.ActiveRecord = null;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            grdCampos.IsEnabled = false;
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            BB.MostrarEstado("NUEVO");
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
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid();
        }

        #region IMantenimiento

        public void Enfoca()
        {
        }

        public void IniciaDatos()
        {
            // A blank entity is created before binding, so the field panel has an object from the
            // start.
            NuevoDato();
            xamDataGrid1.DataContext = _restColModel.ColDatos;

            setDataContext();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            _restColModel.OnClose();
            // Handlers are detached and bindings cleared so the closed control keeps no references
            // to the grid or its data.
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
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

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            grdCampos.IsEnabled = false;

            // The grid is rebound after the refresh so it shows the reloaded ColDatos.
            xamDataGrid1.DataContext = _restColModel.ColDatos;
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
            // Page 0 shows the grid's record count instead of progress. For example, 25 records
            // gives "25 registros".
            if (nPag == 0)
            {
                string cadena = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(cadena);
            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Only a record that passes OAS.EsDataRecord is cast to the DTO. The model then loads
            // that entity and the panel is rebound to it.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var DatoActivo = (Expediente_estadosDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(DatoActivo);
                setDataContext();

                // The code is locked for an existing record, while NuevoDato unlocks it for new
                // ones.
                txtCodigo.IsEnabled = false;

                grdCampos.IsEnabled = true;

                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
                BB.MostrarEstado("EDITANDO");
            }
        }

        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }

        void NuevoDato()
        {
            _restColModel.NewEntity();
            // A new entity is prefilled with a free number from the shared collection's Codigo
            // values, and the user may overwrite it before saving.
            _DatoActivo.Codigo = OAS.colExpedienteEstados.GetNumeroLibre<short>(nameof(Expediente_estadosDto.Codigo));

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);

            txtCodigo.IsEnabled = true;

            grdCampos.IsEnabled = true;
            txtCodigo.Focus();
            setDataContext();
        }

        void GuardarDato()
        {
            short aux;
            // An empty code is reported first. Only non-empty text is parsed.
            if (string.IsNullOrEmpty(txtCodigo.Text))
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
            }
            else if (!short.TryParse(txtCodigo.Text, out aux))
            {
                // TryParse fails when the text is not a valid short, including values above
                // 32767, so the save is skipped and the error is gathered for display.
                LiteralManager.LiteralList.AddError("Código no válido");
            }
            else
            {
                // The value parsed from the textbox overrides whatever the binding left in Codigo.
                _DatoActivo.Codigo = aux;

                _restColModel.SaveEntity();

                // SaveEntity reports its errors through LiteralManager. Only when there are none
                // is the view reloaded and a blank entity started; otherwise the entered data
                // stays in the panel.
                if (!LiteralManager.HasErrors())
                {
                    OAS.colExpedienteEstados.Refresh();
                    Busqueda();
                    NuevoDato();
                }
            }
            // Messages are shown on every path, including the validation failures above.
            MyAppCommands.ShowAllMessages();
        }

        void BorrarDato()
        {
            // This deletes whatever entity the model currently holds: the last activated record,
            // or a new one if none was activated since.
            _restColModel.DeleteEntity();

            // As with saving, a failed delete leaves the grid and panel unchanged.
            if (!LiteralManager.HasErrors())
            {
                OAS.colExpedienteEstados.Refresh();
                Busqueda();
                NuevoDato();
            }

            MyAppCommands.ShowAllMessages();
        }
    }
}
