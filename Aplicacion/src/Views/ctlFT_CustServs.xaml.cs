/*
 * Code-behind for a maintenance screen over FT_CustServDto records, where xamDataGrid1 lists them
 * and grdCampos edits one at a time through a RestColModelV2 tied to OAS.Uow.FT_CustServ.
 * Activating a row loads it with the code box locked; new, save and delete reset the form to a
 * fresh entity with the code box open. Errors collected in LiteralManager decide whether Busqueda
 * reloads the grid, and messages are shown after each save or delete. After OnClose the model
 * reference is null and the control cannot be used.
 */
using MilaRo.RepositoryV2;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Controls;
using BelteFen;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlFT_CustServs.xaml
    /// </summary>
    public partial class ctlFT_CustServs : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal
    {
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// The setter already signals EstadoCambiado when MenuName is assigned; ESTADO then applies
        /// security for the same menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }


        /// <summary>
        /// Null after OnClose; _DatoActivo and every data method dereference it without a check.
        /// </summary>
        private RestColModelV2<FT_CustServDto> _restcolmodel;
        private FT_CustServDto _DatoActivo { get { return _restcolmodel.Entity; } }

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlFT_CustServs()
        {
            ESTADO.EsMantenimientoSimple = true;
            this.InitializeComponent();
            _restcolmodel = new RestColModelV2<FT_CustServDto>(BB, OAS.Uow.FT_CustServ);
        }
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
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
            // This NuevoDato runs whether or not the delete succeeded, so the form is always reset
            // to a blank entity, and on success the reset happens twice.
            BorrarDato();
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void IniciaDatos()
        {
            NuevoDato();
            xamDataGrid1.DataContext = _restcolmodel.ColDatos;
        }
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        /// <summary>
        /// Detaches the two handlers and clears every data context before the model reference is
        /// dropped, so no binding outlives the control.
        /// </summary>
        public void OnClose()
        {
            _restcolmodel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restcolmodel = null;
        }

        #region BotoneraPrincipal
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        /// <summary>
        /// Clearing DataContext first and rebinding after RefreshColDatos makes the grid show the
        /// reloaded collection. The flag is set directly instead of through CambiaAEstado, and the
        /// fields panel is disabled until a row or new entity is selected.
        /// </summary>
        public void Busqueda()
        {
            xamDataGrid1.DataContext = null;
            _restcolmodel.RefreshColDatos(xamDataGrid1);
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            xamDataGrid1.DataContext = _restcolmodel.ColDatos;
            grdCampos.IsEnabled = false;
        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            this.BB.SetVisibilityBB(nPags, nPag);
        }
        /// <summary>
        /// A page of 0 shows the grid's record count instead, e.g. 5 rows give "5 registros"; any
        /// other page number is written to BB.PB.Value and passed to SetStringEstado.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string temp =  xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(temp);
                return;
            }
            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion

        /// <summary>
        /// Activations with no active record, a record that is not a DataRecord, or a null DataItem
        /// are ignored; a DataItem of another type makes the cast throw.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord == null) return;

            var drecord = xamDataGrid1.ActiveRecord as DataRecord;
            if (drecord == null) return;

            var be = (FT_CustServDto)drecord.DataItem;
            if (be == null) return;

            _restcolmodel.GetEntity(be);
            setDataContext();
            // The code box is locked for an existing entity, so its key cannot be changed while
            // the other fields are edited.
            txtCodigo.IsEnabled = false;
            grdCampos.IsEnabled = true;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            BB.MostrarEstado("EDITANDO");
        }
        /// <summary>
        /// setDataContext must run after NewEntity: _DatoActivo reads Entity when called, so the
        /// order decides which entity the form shows.
        /// </summary>
        private void NuevoDato()
        {
            _restcolmodel.NewEntity();

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
            txtCodigo.IsEnabled = true;

            grdCampos.IsEnabled = true;
            txtCodigo.Focus();
            setDataContext();
        }
        private void setDataContext()
        {
           grdCampos.DataContext = _DatoActivo;
        }
        private void GuardarDato()
        {
            // Only an exactly empty code is rejected; whitespace passes. Codigo is set from the
            // text box before SaveEntity, and ShowAllMessages runs whether or not anything was
            // saved.
            if (txtCodigo.Text == string.Empty)
                LiteralManager.LiteralList.AddError("Inserte un código");
            else
            {
                _DatoActivo.Codigo = txtCodigo.Text;
                _restcolmodel.SaveEntity();
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }
            }
            MyAppCommands.ShowAllMessages();
        }
        private void BorrarDato()
        {
            _restcolmodel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }
    }
}
