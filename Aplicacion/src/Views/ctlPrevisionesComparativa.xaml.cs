/*
 * Compares two versions of a forecast and shows the deviation for the groupings the user chooses.
 * IniciaDatos fills the selection combos, sets the defaults, binds the result collection to the
 * grid and loads the versions of the chosen type. Calcular builds a PrevisionComparativaRequestDto
 * from the form, sends it to OAS.Uow.PrevisionesComparativa.Comparar, refills the shared _filas
 * collection and writes the totals. cboTipo_ValueChanged reloads the versions and clears version
 * B. The Excel command and the Excel button both call Exportar.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;

namespace Aplicacion.Views
{
    /// <summary>
    /// Compara dos versiones de previsión y muestra la desviación por las agrupaciones elegidas.
    /// </summary>
    public partial class ctlPrevisionesComparativa : UserControl, IFormControl
    {
        private string _menuName;
        /// <summary>
        /// Bound to gridComparativa once, in IniciaDatos. Calcular clears and refills this same
        /// instance, so the grid never needs a new source.
        /// </summary>
        private readonly ObservableCollection<PrevisionComparativaFilaDto> _filas = new ObservableCollection<PrevisionComparativaFilaDto>();

        public string MenuName
        {
            get { return _menuName; }
            set { _menuName = value; }
        }

        public ctlPrevisionesComparativa()
        {
            InitializeComponent();
            // Defers loading to Loaded. In WPF, Loaded can fire again when the control is re-added
            // to the visual tree, which rebuilds the combos and resets the versions.
            Loaded += (s, e) => IniciaDatos();
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
        }

        public void IniciaDatos()
        {
            cboTipo.ItemsSource = new System.Collections.Generic.List<ColCombo>
            {
                new ColCombo((byte)PrevisionTipoEnum.Ventas, TipoClaveColCombo.TByte, "Ventas"),
                new ColCombo((byte)PrevisionTipoEnum.Compras, TipoClaveColCombo.TByte, "Compras"),
                new ColCombo((byte)PrevisionTipoEnum.Cosecha, TipoClaveColCombo.TByte, "Cosecha"),
                new ColCombo((byte)PrevisionTipoEnum.Produccion, TipoClaveColCombo.TByte, "Producción"),
            };
            cboPeriodo.ItemsSource = new System.Collections.Generic.List<ColCombo>
            {
                new ColCombo((byte)PrevisionPeriodoEnum.Mes, TipoClaveColCombo.TByte, "Mes"),
                new ColCombo((byte)PrevisionPeriodoEnum.Trimestre, TipoClaveColCombo.TByte, "Trimestre"),
                new ColCombo((byte)PrevisionPeriodoEnum.Total, TipoClaveColCombo.TByte, "Total"),
            };
            cboAgrupaciones.ItemsSource = new System.Collections.Generic.List<ColCombo>
            {
                new ColCombo((byte)PrevisionDimensionEnum.Articulo, TipoClaveColCombo.TByte, "Artículo"),
                new ColCombo((byte)PrevisionDimensionEnum.Persona, TipoClaveColCombo.TByte, "Persona"),
                new ColCombo((byte)PrevisionDimensionEnum.Centro, TipoClaveColCombo.TByte, "Centro"),
                new ColCombo((byte)PrevisionDimensionEnum.CuentaContable, TipoClaveColCombo.TByte, "Cuenta contable"),
                new ColCombo((byte)PrevisionDimensionEnum.Seccion, TipoClaveColCombo.TByte, "Sección"),
                new ColCombo((byte)PrevisionDimensionEnum.Representante, TipoClaveColCombo.TByte, "Representante"),
                new ColCombo((byte)PrevisionDimensionEnum.AgrupacionArticulo, TipoClaveColCombo.TByte, "Agrupación de artículo"),
                new ColCombo((byte)PrevisionDimensionEnum.Finca, TipoClaveColCombo.TByte, "Finca"),
                new ColCombo((byte)PrevisionDimensionEnum.Añada, TipoClaveColCombo.TByte, "Añada"),
                new ColCombo((byte)PrevisionDimensionEnum.TipoSeccion, TipoClaveColCombo.TByte, "Tipo de sección"),
                new ColCombo((byte)PrevisionDimensionEnum.TipoArticulo, TipoClaveColCombo.TByte, "Tipo de artículo"),
                new ColCombo((byte)PrevisionDimensionEnum.CodigoReparto, TipoClaveColCombo.TByte, "Código de reparto"),
                new ColCombo((byte)PrevisionDimensionEnum.TipoReparto, TipoClaveColCombo.TByte, "Tipo de reparto"),
            };
            // These defaults give TipoSeleccionado and the request's Periodo real values instead
            // of the zero fallback.
            cboTipo.Value = (byte)PrevisionTipoEnum.Ventas;
            cboPeriodo.Value = (byte)PrevisionPeriodoEnum.Mes;
            gridComparativa.DataSource = _filas;
            CargarVersiones();
        }

        public void ControlActivado() { }
        public void OnClose() { }
        public void Guardar(object sender, ExecutedRoutedEventArgs e) { }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) { }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }
        public void Editar(object sender, ExecutedRoutedEventArgs e) { }
        public void Borrar(object sender, ExecutedRoutedEventArgs e) { }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) { Exportar(); }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }

        private PrevisionTipoEnum TipoSeleccionado
        {
            // A null value falls back to 0 before the enum cast. Convert.ToByte throws if the
            // value cannot be converted or lies outside 0 to 255.
            get { return (PrevisionTipoEnum)Convert.ToByte(cboTipo.Value ?? (byte)0); }
        }

        private void cboTipo_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            CargarVersiones();
        }

        private void CargarVersiones()
        {
            // With no type chosen, the version combos keep whatever lists they already had.
            if (cboTipo.Value == null)
                return;
            var versiones = OAS.Uow.PrevisionesVersiones.Versiones(TipoSeleccionado);
            cboVersionA.ItemsSource = versiones;
            // Version B gets its own copy of the list, so the two combos do not share one source
            // collection and its default view.
            cboVersionB.ItemsSource = new System.Collections.Generic.List<Previsiones_versionesDto>(versiones);
            // Picks the first version whose Estado is 1, or else the first version. On an empty
            // list A ends up null.
            cboVersionA.SelectedItem = versiones.FirstOrDefault(v => v.Estado == 1) ?? versiones.FirstOrDefault();
            // B always starts empty, so Calcular sends a null Fk_version_b until the user picks
            // one.
            cboVersionB.SelectedItem = null;
            // The date range is copied from A only when A exists; otherwise the pickers keep their
            // previous dates.
            if (cboVersionA.SelectedItem is Previsiones_versionesDto a)
            {
                dtDesde.Value = a.Fecha_desde;
                dtHasta.Value = a.Fecha_hasta;
            }
        }

        private void btnCalcular_Click(object sender, RoutedEventArgs e)
        {
            Calcular();
        }

        private void Calcular()
        {
            // Version A is required and version B is optional.
            if (!(cboVersionA.SelectedItem is Previsiones_versionesDto versionA))
            {
                Aplicacion.Mensajes.Dialogos.Aviso("Elige la versión A.");
                return;
            }
            var versionB = cboVersionB.SelectedItem as Previsiones_versionesDto;

            // The request is built outside the try block below. If Convert.ToDateTime or
            // Convert.ToByte throws here, the exception does not reach the Error dialog.
            var request = new PrevisionComparativaRequestDto
            {
                Tipo = TipoSeleccionado,
                Fk_version_a = versionA.Id,
                Fk_version_b = versionB?.Id,
                ConReal = chkConReal.IsChecked == true,
                PorFechaRecepcion = chkFechaRecepcion.IsChecked == true,
                Periodo = (PrevisionPeriodoEnum)Convert.ToByte(cboPeriodo.Value ?? (byte)0),
                Fecha_desde = dtDesde.Value == null ? (DateTime?)null : Convert.ToDateTime(dtDesde.Value),
                Fecha_hasta = dtHasta.Value == null ? (DateTime?)null : Convert.ToDateTime(dtHasta.Value),
                Agrupaciones = AgrupacionesSeleccionadas(),
            };

            try
            {
                // The cursor is set inside the try block, so the finally block resets it even when
                // Comparar throws.
                Mouse.OverrideCursor = Cursors.Wait;
                var filas = OAS.Uow.PrevisionesComparativa.Comparar(request);
                // Clearing waits until Comparar has returned. A failed call therefore leaves the
                // previous rows and totals on screen.
                _filas.Clear();
                foreach (var fila in filas)
                    _filas.Add(fila);
                // The sums cover only the rows just loaded. For example, rows forecasting 100 and
                // 50.5 show "Previsto: 150.50 €" under an en-US culture, because N2 follows the
                // current culture.
                lblTotales.Text = string.Format("Filas: {0}   Previsto: {1:N2} €   Real: {2:N2} €   Desviación: {3:N2} €",
                    _filas.Count, _filas.Sum(x => x.Previsto_importe), _filas.Sum(x => x.Real_importe), _filas.Sum(x => x.Desviacion_importe));
            }
            catch (Exception ex)
            {
                Aplicacion.Mensajes.Dialogos.Error(ex);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        private System.Collections.Generic.List<PrevisionDimensionEnum> AgrupacionesSeleccionadas()
        {
            var lista = new System.Collections.Generic.List<PrevisionDimensionEnum>();
            // Skips items that are not a ColCombo or that have no byteCodigo. With nothing
            // selected, an empty list is sent as Agrupaciones.
            foreach (var item in cboAgrupaciones.SelectedItems)
            {
                if (item is ColCombo c && c.byteCodigo.HasValue)
                    lista.Add((PrevisionDimensionEnum)c.byteCodigo.Value);
            }
            return lista;
        }

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            Exportar();
        }

        private void Exportar()
        {
            // Exports the grid as it currently stands, using the shared OAS.OpcionesExcel
            // settings.
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(gridComparativa, OAS.OpcionesExcel);
        }
    }
}
