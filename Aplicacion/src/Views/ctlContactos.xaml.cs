/*
 * Contact maintenance screen: a grid lists contacts and the grdCampos panel edits one at a time.
 * All data goes through one RestColModelV2<ContactoDto>, whose Entity is the contact being edited
 * and whose ColDatos is the list behind the grid. IniciaDatos starts with a blank contact.
 * Activating a grid row loads that contact and switches ESTADO to EDITANDO. Saving or deleting
 * refreshes the grid and goes back to a new contact. Errors collect in LiteralManager and are
 * shown by MyAppCommands.ShowMessages, and OnClose releases the model so nothing may run after it.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlContactos.xaml
    /// </summary>
    public partial class ctlContactos : UserControl, Interfaces.IMantenimientos
    {
        /// <summary>
        /// Single owner of both the list and the active contact. It is null after OnClose, so any
        /// later call here throws.
        /// </summary>
        RestColModelV2<ContactoDto> _restColModel;
        private string _menuName;
        public string MenuName
        {
            get
            {
                return _menuName;
            }

            set
            {
                _menuName = value;
                // Runs on every assignment, even when the value is unchanged.
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// The name is stored through the property first, so EstadoCambiado runs before the
        /// security for that menu is applied.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(MenuName);
        }
        /// <summary>
        /// Field initializers run before the constructor body, so ESTADO already exists when the
        /// constructor sets EsMantenimientoSimple.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        public ctlContactos()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            _restColModel = new RestColModelV2<ContactoDto>(BB, OAS.Uow.Contacto);
        }

        private ContactoDto _DatoActivo
        {
            get
            {
                return _restColModel.Entity;
            }
        }
        private List<ContactoDto> _colDatos
        {
            get
            {
                return _restColModel.ColDatos;
            }
        }
        #region IFormControl
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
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
        }
        /// <summary>
        /// After the delete, the form is left holding a new contact and the status text shows
        /// NUEVO.
        /// </summary>
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Binds the form to a fresh entity and the grid to the current list, which may still be
        /// empty.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            NuevoDato();
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        #endregion
        /// <summary>
        /// The model's OnClose runs before the field is cleared, and the handlers are detached so
        /// the closed control no longer reacts to grid or search events.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;

            // preformance
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // The DataRecord cast below is only attempted when OAS.EsDataRecord accepts the active
            // record.
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                ContactoDto ActiveData = (ContactoDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                if (ActiveData != null)
                {
                    // GetEntity replaces the model's Entity, so the form is rebound to the value
                    // that _DatoActivo now returns.
                    _restColModel.GetEntity(ActiveData);
                    grdCampos.DataContext = _DatoActivo;
                    grdCampos.IsEnabled = true;
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                    BB.MostrarEstado("EDITANDO");
                }
            }
        }

        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1, null);
            // Rebinding makes the grid show whatever list ColDatos holds after the refresh.
            xamDataGrid1.DataContext = _colDatos;
        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // A page number of zero shows the row count instead, for example "12 registros" for a
            // grid of 12 records.
            if (nPag == 0)
            {
                string strPags = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(strPags);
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
        void GuardarDato()
        {
            // Only the name is required; an empty or null Nombre_apellidos adds an error and the
            // save is skipped.
            if (string.IsNullOrEmpty(_DatoActivo.Nombre_apellidos))
            {
                LiteralManager.LiteralList.AddError("Nombre obligatorio");
            }
            if (!LiteralManager.HasErrors())
            {
                _restColModel.SaveEntity();
                // Checked again after SaveEntity, so on failure the form keeps the entered data
                // instead of being cleared.
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }
            }
            // Reached on every path, so validation, save errors and success messages are all shown
            // here.
            MyAppCommands.ShowMessages();
        }
        void NuevoDato()
        {
            _restColModel.NewEntity();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.IsEnabled = true;
            // The form is rebound after NewEntity so it shows the entity that Entity now returns.
            grdCampos.DataContext = _DatoActivo;
        }
        void BorrarDato()
        {
            _restColModel.DeleteEntity();
            // If the delete reports errors, the grid and form are left as they were.
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowMessages();
        }
    }
}
