/*
 * Maintains article types in a WPF control: a grid lists the records of a RestColModelV2
 * collection, and the grdCampos panel is bound to that model's single current entity. Activating a
 * grid row loads its entity, ticks the operation-type combo items listed in its comma-separated
 * Tipos_op_permitidos and puts the control in editing state. Saving writes the code and the ticked
 * combo items back to the entity before SaveEntity. A successful save or delete reloads the grid
 * and starts a blank record. ESTADO is shared by security, toolbar state and each action, and
 * after OnClose nulls the model, any method reading _DatoActivo or _restColModel would throw.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using MilaRo;
using Globales;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.Extensions;
using Aplicacion.Controls;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlArticulosTipos.xaml
    /// </summary>
    public partial class ctlArticulosTipos : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Holds both the grid's collection (ColDatos) and the entity being edited (Entity), and is
        /// also passed the search bar BB.
        /// </summary>
        RestColModelV2<Articulos_tiposDto> _restColModel;

        private string _menuName;

        /// <summary>
        /// The setter notifies ESTADO so that state-dependent toolbar logic re-evaluates whenever
        /// the menu changes.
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
        /// The menu name is set before security is applied, so EstadoCambiado runs first and
        /// AplicaSeguridad runs after it.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// The entity is read from the model on every access, so after NewEntity or GetEntity it
        /// returns the new object. setDataContext must run again for the panel to show it.
        /// </summary>
        Articulos_tiposDto _DatoActivo
        {
            get
            {
                return _restColModel.Entity;
            }
        }


        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlArticulosTipos()
        {

            ESTADO.EsMantenimientoSimple = true;
            this.InitializeComponent();

            // Created after InitializeComponent because BB is a named XAML element that only
            // exists once that call has run.
            _restColModel = new RestColModelV2<Articulos_tiposDto>(BB, OAS.Uow.ArticulosTipos);


        }

        #region IMantenimientos Members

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

        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {

        }

        #endregion

        #region IFormDatos Members

        public void Enfoca()
        {
        }

        /// <summary>
        /// NuevoDato creates the entity before the grid is bound, so the edit panel has something
        /// to bind to.
        /// </summary>
        public void IniciaDatos()
        {

            NuevoDato();
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();

        }

        #endregion

        #region IFormControl Members

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();

        }

        public void OnClose()
        {

            // The model is closed before its collection is unbound and before the field is
            // cleared.
            _restColModel.OnClose();

            xamDataGrid1.RecordActivated -= new System.EventHandler<Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);

            this.BB.BusquedaClick -= new System.EventHandler(BB_BusquedaClick);

            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;

            this.grdCampos.DataContext = null;
            this.DataContext = null;

            _restColModel = null;


        }

        #endregion

        #region IFormControlBarraPrincipal Members

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Returns when no record is active or when EsDataRecord rejects it, so the cast below
            // only ever sees data records.
            if (xamDataGrid1.ActiveRecord == null)
                return;
            if (!xamDataGrid1.ActiveRecord.EsDataRecord())
                return;

            Articulos_tiposDto t = (Articulos_tiposDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
            if (t == null)
                return;

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);

            // This must come before RefreshTiposOpPermitidos and setDataContext, because both read
            // _DatoActivo.
            _restColModel.GetEntity(t);
            RefreshTiposOpPermitidos();

            setDataContext();

            // The code of an existing record is locked, and only its other fields can be edited.
            txtCodigo.IsEnabled = false;
            grdCampos.IsEnabled = true;

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
            BB.MostrarEstado("EDITANDO");
        }

        /// <summary>
        /// For example, "3,,7" splits into "3", "" and "7". The empty entry is dropped, so items
        /// whose byteCodigo is 3 or 7 are ticked and all others are unticked.
        /// </summary>
        private void RefreshTiposOpPermitidos()
        {
            List<string> ticket_tipos_usados = new List<string>();
            ticket_tipos_usados = !string.IsNullOrEmpty(_DatoActivo.Tipos_op_permitidos) ?
                _DatoActivo.Tipos_op_permitidos.Split(',').Where(x => !string.IsNullOrEmpty(x.Trim())).ToList() : ticket_tipos_usados;

            foreach (var item in cboTipoOp.Items)
            {
                if (ticket_tipos_usados.Any(x => x == (item.Data as ColCombo).byteCodigo.ToString()))
                {
                    item.IsSelected = true;
                }
                else
                {
                    item.IsSelected = false;
                }

            }
        }

        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }

        public void Busqueda()
        {
            // The model refreshes its collection, and the grid is then rebound to it. The flag is
            // set directly here rather than through CambiaAEstado.
            _restColModel.RefreshColDatos(xamDataGrid1);
            xamDataGrid1.DataContext = _restColModel.ColDatos;

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;

        }

        #endregion

        #region IFormControlBarraPrincipal Members

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }



        #endregion

        #region BarraBusqued Events y Funciones

        private void BB_BusquedaClick(object sender, System.EventArgs e)
        {
            Busqueda();
        }





        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows the grid's record count as text, while any other page drives the
            // progress bar and the status string.
            if (nPag == 0)
            {
                string k = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(k);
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



        private void GuardarDato()
        {
            if (txtCodigo.Text == string.Empty) LiteralManager.LiteralList.AddError("Inserte un código");
            if (txtDescripcion.Text == string.Empty) LiteralManager.LiteralList.AddError("Inserte una descripcion");

            // Both empty-field errors are collected before anything is shown, and the method
            // returns before the entity is changed.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }



            // Text that does not parse as a short, such as "40000", is reported as an error and
            // nothing is stored.
            if (!short.TryParse(txtCodigo.Text, out short codigo))
            {
                LiteralManager.LiteralList.AddError("Inserte un código válido");
                MyAppCommands.ShowAllMessages();
                return;
            }
            _DatoActivo.Codigo = codigo;

            // The list is rebuilt from scratch, with a comma added only once the string is
            // non-empty. Ticking items 2 and 5 gives "2,5".
            _DatoActivo.Tipos_op_permitidos = "";
            foreach (var itemTipoop in cboTipoOp.SelectedItems)
            {
                var tipoop = itemTipoop as ColCombo;
                _DatoActivo.Tipos_op_permitidos += (_DatoActivo.Tipos_op_permitidos.IsNullOrEmptyOrWhiteSpace() ? "" : ",") + tipoop.byteCodigo.ToString();
            }

            _restColModel.SaveEntity();
            // Errors recorded by SaveEntity keep the current entity and its inputs on screen.
            // Messages are shown in either case.
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();

            }
            MyAppCommands.ShowMessages();


        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            // The proposed code is the next free "Codigo" value from OAS.colArticulosTipos, and
            // the user can still change it because the field is enabled below.
            _DatoActivo.Codigo = OAS.colArticulosTipos.GetNumeroLibre<short>("Codigo");

            foreach (var item in cboTipoOp.Items)
            {
                item.IsSelected = false;
            }


            setDataContext();


            txtCodigo.Focus();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.IsEnabled = true;
            txtCodigo.IsEnabled = true;
        }


        /// <summary>
        /// Deletes the current entity. Only when no errors are recorded is the grid reloaded and a
        /// new record started, although the status always reads "NUEVO".
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            BB.MostrarEstado("NUEVO");
            MyAppCommands.ShowMessages();

        }

        #endregion




    }
}
