/*
 * Loads the movements for the entity code that is typed or picked, and wraps each one as a
 * MovimientoN43_Vencimiento in DatasourceTotal, which is bound to grdMovimientosN43. The presenter
 * then fills contrapartidas into that same list, and the rows the user ticks are passed to the
 * presenter to generate entries. The presenter is created in the constructor, and LiteralManager
 * is checked after each presenter call to catch errors. OnClose releases the presenter and both
 * lists, so it must be the last call on the control.
 */
using Aplicacion.Extensions;
using Aplicacion.Presenters;
using BelteFen;
using CalreNix;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlAltaApuntesAutomatica.xaml
    /// </summary>
    public partial class ctlAltaApuntesAutomatica : UserControl, IFormControl
    {
        string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                // Every assignment notifies ESTADO, even when the name is unchanged.
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            // The name is set first, which raises EstadoCambiado, and then security is applied for
            // that menu.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        private AltaApuntesManualPresenter Presenter;
        /// <summary>
        /// Replaced on every successful search. GetContrapartidas then updates it in place, and the
        /// grid is rebound to it afterwards.
        /// </summary>
        private List<MovimientoN43_Vencimiento> DatasourceTotal = new List<MovimientoN43_Vencimiento>();
        /// <summary>
        /// Rebuilt from the ticked rows just before each posting; it holds the same item objects as
        /// DatasourceTotal.
        /// </summary>
        private List<MovimientoN43_Vencimiento> listContabilizar = new List<MovimientoN43_Vencimiento>();

        public ctlAltaApuntesAutomatica()
        {
            // The presenter exists before InitializeComponent, so handlers raised while the XAML
            // loads can already use it.
            Presenter = new AltaApuntesManualPresenter(this);
            InitializeComponent();
        }
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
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
            MyAppCommands.ConfiguraBarraHerramientas(this);
            // Heights are capped to the current ActualHeight, and the grid gets 100 less than the
            // control.
            this.MaxHeight = this.ActualHeight;
            grdMovimientosN43.MaxHeight = this.ActualHeight - 100;
        }  
        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }
        public void OnClose()
        {
            Presenter.OnClose();
            Presenter = null;
            // The grid is unbound before the lists are cleared, so it never shows a list while it
            // is being emptied.
            this.grdMovimientosN43.DataSource = null;
            listContabilizar.Clear();
            DatasourceTotal.Clear();
            listContabilizar = null;
            DatasourceTotal = null;
            this.DataContext = null;
        }
        private void txtEntidadCodigo_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            // Empty text clears the description. Otherwise the first entity whose Codigo matches
            // exactly supplies it, and no match gives an empty string.
            if (string.IsNullOrEmpty(txtEntidadCodigo.Text) == false)
            {
                var cuantos = OAS.colEntidades.Where(x => x.Codigo == txtEntidadCodigo.Text).Count();
                string desc = (cuantos > 0) ? OAS.colEntidades.Where(x => x.Codigo == txtEntidadCodigo.Text).Select(x => x.Descripcion).FirstOrDefault() : string.Empty;
                this.txtEntidadDesc.Text = desc;
            }
            else
                this.txtEntidadDesc.Text = string.Empty;
        }
        private void btnEntidad_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta consulta = new frmConsulta();
            string[] columnas = new string[] { "Codigo", "Descripcion" };
            string[] columnas_desc = new string[] { "Codigo", "Descripción" };
            // The returned array holds the chosen row's columns in the order of columnas: index 0
            // is the code and index 1 is the description. A shorter array leaves the missing
            // fields empty.
            string[] seleccion = consulta.consulta(columnas, columnas_desc, "Entidades_bancarias", "");
            txtEntidadCodigo.Text = (seleccion.Count() > 0) ? seleccion[0] : string.Empty;
            txtEntidadDesc.Text = (seleccion.Count() > 1) ? seleccion[1] : string.Empty;
        }

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }
        
        private void Buscar()
        {
            // The accounting panel is shown even if the search then fails.
            grdContabilidad.Visibility = Visibility.Visible;
            List<V_MovimientosN43Descripciones> list = Presenter.GetMovimientosN43ByEntidad(txtEntidadCodigo.Text, true);
            // The grid is rebound only when there are no errors and a list came back; otherwise
            // the previous DatasourceTotal stays bound.
            if (!LiteralManager.HasErrors() && list != null)
            {
                // Each movement starts with no vencimientos and IsFound false, and
                // GetContrapartidas may fill these in later.
                DatasourceTotal = list.Select(x => new MovimientoN43_Vencimiento()
                {
                    Movimiento = x,
                    Vencimientos = new List<V_VencimientosDescripciones>(),
                    IsFound = false
                }).ToList();
                grdMovimientosN43.DataSource = DatasourceTotal;
            }
            if (LiteralManager.HasErrors()) MyAppCommands.ShowAllMessages();
        }

        private void grdVencimientos_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            DataRecord dataRecord = e.Record as DataRecord;
            // With previous set to null, CheckCell is set to false only if it has no value yet, so
            // a value that was already set survives when the record is initialized again.
            changeValueCheckBox(dataRecord, null, false);
        }
        private void changeValueCheckBox(DataRecord dataRecord, object previous, bool next)
        {
            // Records without a CheckCell field are left alone. The comparison with previous is by
            // object reference.
            if (dataRecord != null && dataRecord.Cells.Where(x => x.Field.Name == "CheckCell").FirstOrDefault() != null)
            {
                if (dataRecord.Cells["CheckCell"].Value == previous)
                    dataRecord.Cells["CheckCell"].Value = next;
            }
        }

        private void btnContabilizar_Click(object sender, RoutedEventArgs e)
        {
            refreshListPagosAndMovements();
            // TryParse always writes its out value, so invalid or empty text gives 0, not
            // Int16.MinValue; for example, "12" gives 12 and "abc" gives 0.
            short IdPunteo = Int16.MinValue;
            Int16.TryParse(txtIdPunteo.Text, out IdPunteo);
                        
            Presenter.GenerateAsientosN43(listContabilizar, IdPunteo);
            // After a successful posting the search runs again, rebuilding DatasourceTotal from
            // fresh data, so every checkbox is reset before the contrapartidas are reloaded.
            if (!LiteralManager.HasErrors())
            {
                Buscar();
                BuscarCoontrapartidas();
            }
            // Messages are shown whether or not the posting succeeded.
            MyAppCommands.ShowAllMessages(true);
        }
        
        private void refreshListPagosAndMovements()
        {
            listContabilizar.Clear();
            foreach (var item in grdMovimientosN43.Records)
            {
                DataRecord dataRecord = item as DataRecord;
                if (dataRecord != null && dataRecord.Cells.Where(x => x.Field.Name == "CheckCell").FirstOrDefault() != null)
                {
                    // A row counts as ticked only when its value's text equals bool.TrueString,
                    // "True".
                    if (dataRecord.Cells["CheckCell"].Value.ToString() == bool.TrueString)
                    {
                        listContabilizar.Add(dataRecord.DataItem as MovimientoN43_Vencimiento);
                    }
                }
            }
        }
        
        private void btnBuscarContra_Click(object sender, RoutedEventArgs e)
        {
            BuscarCoontrapartidas();
        }
        private void BuscarCoontrapartidas()
        {
            // The presenter updates DatasourceTotal in place. Setting DataSource to null and back
            // to the same list forces the grid to rebind and show the changes.
            Presenter.GetContrapartidas(DatasourceTotal);
            grdMovimientosN43.DataSource = null;
            grdMovimientosN43.DataSource = DatasourceTotal;
        }

        private void txtEntidadCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 opens the entity lookup, as a button click would.
            if (e.Key == Key.F12)
                this.btnEntidad_Click(sender, e);
        }
    }
}
