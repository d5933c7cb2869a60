/*
 * Maintenance screen for distribution types, with the same grid-plus-form workflow around a
 * RestColModelV2. After each successful save or delete it also refreshes the shared
 * OAS.colTiposReparto list, then reloads the grid and starts a new entry. Unlike the person-type
 * screen, Cancelar only clears the selection and disables the form; it does not replace the
 * entity. A separate button asks the repository to generate integration distribution codes and
 * reports the outcome. Two checkboxes are kept mutually exclusive when either is checked.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views
{
    using Controls;
    using Globales;
    using System;
    using System.Linq;

    /// <summary>
    /// Descripción breve de CtlTiposReparto.xaml
    /// </summary>
    public partial class ctlTiposReparto : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal, IFormControl
    {
        RestColModelV2<Asientos_tipo_repartoDto> _restColModel;
        public string MenuName
        {
            get => _menuName;

            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        string _menuName;

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        private Asientos_tipo_repartoDto _DatoActivo => _restColModel.Entity;

        private List<Asientos_tipo_repartoDto> _colDatos => _restColModel.ColDatos;
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlTiposReparto()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Created after InitializeComponent because BB is only assigned there.
            _restColModel = new RestColModelV2<Asientos_tipo_repartoDto>(BB, OAS.Uow.AsientosTipoReparto);
        }

        #region Botonera
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // The active entity stays bound to the form; only the grid selection is cleared and
            // the form is disabled.
            xamDataGrid1.ActiveRecord = null;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
            this.grdCampos.IsEnabled = false;
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            // Duplicating is not supported and only shows a message.
            MessageBox.Show("No implementado");
        }
        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }
        #endregion


        /// <summary>
        /// The form is disabled first, but NuevoDato enables it again, so after initialisation the
        /// form is enabled in NUEVO mode.
        /// </summary>
        public void IniciaDatos()
        {
            ConfiguraBarraHerramientas();
            this.grdCampos.IsEnabled = false;
            xamDataGrid1.DataContext = _colDatos;
            NuevoDato();
            this.grdCampos.DataContext = _DatoActivo;
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            this._restColModel.OnClose();
            this.xamDataGrid1.RecordActivated -= this.xamDataGrid1_RecordActivated;
            this.BB.BusquedaClick -= this.BB_BusquedaClick;
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            this._restColModel = null;
        }
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // There is no separate null check here, unlike the person-type screen; it relies on
            // OAS.EsDataRecord to reject a missing record.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var oSector = (Asientos_tipo_repartoDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(oSector);
                grdCampos.DataContext = _DatoActivo;
                this.grdCampos.IsEnabled = true;
                // The code is locked for existing rows, so their key cannot be edited.
                this.txtCodigo.IsEnabled = false;
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                BB.MostrarEstado("EDITANDO");
            }
        }

        public void Busqueda()
        {
            // The DataContext is cleared first because assigning the same list again would not
            // count as a change, and the grid would keep its stale view.
            this.xamDataGrid1.DataContext = null;
            _restColModel.RefreshColDatos(this.xamDataGrid1);
            this.xamDataGrid1.DataContext = _colDatos;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        private void BB_BusquedaClick(object sender, System.EventArgs e)
        {
            Busqueda();
        }
        #region ConfiguraBarraBusqueda

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows a record count such as "5 registros" instead of progress.
            if (nPag == 0)
            {
                var sRecords = (xamDataGrid1.Records.Count()).ToString() + " registros";
                BB.SetValueZero(sRecords);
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

        private void GuardarDato()
        {
            // Only an empty code is rejected; whitespace passes through to SaveEntity.
            if (this.txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
            }
            else
            {
                this._restColModel.SaveEntity();
                if (!LiteralManager.HasErrors())
                {
                    // The shared distribution-type list is refreshed before the local reload so
                    // that other users of OAS.colTiposReparto see the change.
                    OAS.colTiposReparto.Refresh();
                    Busqueda();
                    NuevoDato();
                }
            }
            MyAppCommands.ShowMessages();
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            this.grdCampos.DataContext = _DatoActivo;
            this.grdCampos.IsEnabled = true;
            this.txtCodigo.IsEnabled = true;
            this.txtCodigo.Focus();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            BB.MostrarEstado("NUEVO");
        }

         private void BorrarDato()
        {
            // An entity that has only been added and never saved is not deleted, and in that case
            // no message is shown.
            if (!_restColModel.Added)
            {
                _restColModel.DeleteEntity();
                if (!LiteralManager.HasErrors())
                {
                    OAS.colTiposReparto.Refresh();
                    Busqueda();
                    NuevoDato();
                }
                MyAppCommands.ShowMessages();
            }
        }


        private void btnGeneraRepartosAlralia_Click(object sender, RoutedEventArgs e)
        {

            // The repository reports success as a boolean, which is turned into an informational
            // or an error message.
            if (OAS.Uow.AsientosTipoReparto.GeneraCodigosRepartoIntegracionAlralia())
            {
                LiteralManager.LiteralList.Add("Generación realizada correctamente");
            }
            else
            {
                LiteralManager.LiteralList.AddError("Error al generar los códigos de reparto");
            }
            MyAppCommands.ShowMessages();

        }

        private void CompruebaCheckedsProducto(object sender, RoutedEventArgs e)
        {
            // Checking this box clears the other box; unchecking it changes nothing, so both may
            // end up unchecked.
            if (chkIntegrarAlraliaProducto.IsChecked.ToBool())
            {
                chkIntegrarAlralia.IsChecked = false;
            }
        }
        private void CompruebaCheckedsSeccion(object sender, RoutedEventArgs e)
        {
            // This mirrors CompruebaCheckedsProducto, so at most one of the two options stays
            // checked.
            if (chkIntegrarAlralia.IsChecked.ToBool())
            {
                chkIntegrarAlraliaProducto.IsChecked = false;
            }
        }

    }
}
