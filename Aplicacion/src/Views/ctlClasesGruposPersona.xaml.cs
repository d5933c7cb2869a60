/*
 * Lets the user list, create, edit and delete person-group classes: a grid shows the list held by
 * a RestColModelV2, and activating a row loads that record into the grdCampos edit panel. Toolbar
 * commands come through the explicit IFormControl methods, and ESTADO tracks the mode (NULO at
 * start, then CONSULTA, EDITANDO or NUEVO). Saving refuses a blank code or a relacion_indicadores
 * value already used by another class, then saves. A save or delete without errors refreshes
 * OAS.ColClasesGruposPersona and reloads the grid. Once OnClose has run, the model reference is
 * null and the control cannot be used again.
 */
using Aplicacion.Model;
using BelteFen;
using Globales;
using MilaRo.RepositoryV2;
using Aplicacion.Interfaces;
using Aplicacion.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Controls;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Views
{
    /// <summary>
    /// Mantenimiento de clases por grupo de persona
    /// </summary>
    public partial class ctlClasesGruposPersona : UserControl, IMantenimientos, IFormControlBarraPrincipal
    {
        #region MenuName
        string _menuName;
        /// <summary>
        /// Each assignment, even of the same value, calls ESTADO.EstadoCambiado.
        /// </summary>
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// Assigning MenuName notifies ESTADO before the name is handed to ESTADO.AplicaSeguridad.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion
        /// <summary>
        /// Mode state shared by the command handlers. It is readonly, so one instance serves for
        /// the control's whole life.
        /// </summary>
        readonly FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true, false);

        #region Modelo REST - Contenedor de datos

        /// <summary>
        /// Holds the current entity and the loaded list that the two private properties expose.
        /// OnClose nulls it.
        /// </summary>
        RestColModelV2<Clases_grupos_personaDto> _restColModel;

        public ctlClasesGruposPersona()
        {
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO;
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Must follow InitializeComponent, since the named XAML element BB is only assigned by
            // that call.
            _restColModel = new RestColModelV2<Clases_grupos_personaDto>(BB, OAS.Uow.ClasesGruposPersonas);
        }

        /// <summary>
        /// Re-read from the model on every access, so it changes after NewEntity or GetEntity. The
        /// panel's DataContext is therefore set again after each of those calls.
        /// </summary>
        private Clases_grupos_personaDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }
        private List<Clases_grupos_personaDto> _colDatos
        {
            get { return _restColModel.ColDatos; }
        }
        #endregion

        #region IFormControl
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        /// <summary>
        /// The model's entity is left as it is; this only clears the grid selection, sets CONSULTA
        /// and disables the panel.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ActiveRecord = null;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            grdCampos.IsEnabled = false;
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
            Aplicacion.Extensions.XamDataGridExtensores.ImprimirGrid(xamDataGrid1, "");

        }
        void IFormControl.IniciaDatos()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }
        void IFormControl.ControlActivado()
        {
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }
        #endregion

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// Reloads the list, locks the panel in CONSULTA mode, and binds the grid to the ColDatos
        /// read after the refresh.
        /// </summary>
        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1, null);
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.CONSULTA);
            grdCampos.IsEnabled = false;
            xamDataGrid1.DataContext = _restColModel.ColDatos;
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        /// <summary>
        /// For page 0, shows the grid's record count as text, e.g. 5 records gives "5 registros".
        /// Otherwise it sets BB.PB to the page number.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                int n = xamDataGrid1.Records.Count();
                String nRes = n + " registros";
                BB.SetValueZero(nRes);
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


        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Records that are not data records are ignored, and the mode and panel stay as they
            // were.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // An existing record's code cannot be edited here; only NuevoDato enables the code
                // box.
                txtCodigo.IsEnabled = false;
                Clases_grupos_personaDto _local = (Clases_grupos_personaDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(_local);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                grdCampos.DataContext = _DatoActivo;
                grdCampos.IsEnabled = true;
            }
        }


        private void GuardarDato()
        {
            // Rejects a null entity or null code through the null-conditional, and rejects an
            // empty code. A code of only spaces is not rejected.
            if (_DatoActivo?.Codigo == null || string.IsNullOrEmpty(_DatoActivo.Codigo))
            {
                LiteralManager.LiteralList.AddError("Código en blanco");
                MyAppCommands.ShowMessages();
                return;
            }

            // Normalizar vacío a NULL
            if (string.IsNullOrWhiteSpace(_DatoActivo.relacion_indicadores))
                _DatoActivo.relacion_indicadores = null;

            // Validación de unicidad de relacion_indicadores
            if (_DatoActivo.relacion_indicadores != null)
            {
                // Refreshed just before the search so the lookup sees current data. Roles that
                // were blank or whitespace became null above and skip this check.
                OAS.ColClasesGruposPersona.Refresh();
                // Looks for a different class with the same role, ignoring case and excluding this
                // record's own code so re-saving it passes. For example, with class X holding
                // "Admin", saving class Y with "admin" is refused and the message names X.
                var clasePropietaria = OAS.ColClasesGruposPersona
                    .FirstOrDefault(c => c.Codigo != _DatoActivo.Codigo &&
                                         string.Equals(c.relacion_indicadores,
                                                       _DatoActivo.relacion_indicadores,
                                                       StringComparison.OrdinalIgnoreCase));
                if (clasePropietaria != null)
                {
                    LiteralManager.LiteralList.AddError(
                        $"El rol '{_DatoActivo.relacion_indicadores}' ya está asignado a la clase " +
                        $"'{clasePropietaria.Codigo}'. Cada rol solo puede asignarse a una clase.");
                    MyAppCommands.ShowMessages();
                    return;
                }
            }

            // Success is read only from LiteralManager. Without errors the cache and grid are
            // reloaded, and messages are shown in both cases.
            _restColModel.SaveEntity();

            if (!LiteralManager.HasErrors())
            {
                OAS.ColClasesGruposPersona.Refresh();
                Busqueda();
            }
            MyAppCommands.ShowMessages();

        }

        /// <summary>
        /// Creates a blank entity, enables the code box only for this new record, and rebinds the
        /// panel to the object _DatoActivo now returns.
        /// </summary>
        private void NuevoDato()
        {
            _restColModel.NewEntity();

            txtCodigo.IsEnabled = true;

            txtCodigo.Focus();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);

            grdCampos.DataContext = _DatoActivo;
            grdCampos.IsEnabled = true;

        }
        /// <summary>
        /// Deletes the current entity. As with a save, the data is reloaded only when there are no
        /// errors, and messages are always shown.
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                OAS.ColClasesGruposPersona.Refresh();
                Busqueda();
            }
            MyAppCommands.ShowMessages();
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }



        /// <summary>
        /// Closes the model before dropping it, detaches both handlers and clears every binding,
        /// and nulls _restColModel last.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            DataContext = null;
            _restColModel = null;
        }
    }
}
