using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace Aplicacion.Controls
{
    /// <summary>
    /// La rejilla de datos de la aplicación: la XamDataGrid con la impresión, la cabecera de color,
    /// la configuración por perfil y los avisos de cuenta y concepto que usan las pantallas.
    /// </summary>
    public class XamDataGridExtension : XamDataGrid
    {
        public delegate void CuentaSelectedEventHandler(object sender, string cuenta);
        public delegate void ConceptoSelectedEventHandler(object sender, string concepto);

        /// <summary>Se lanza al elegir una cuenta en la rejilla.</summary>
        public event CuentaSelectedEventHandler CuentaSelectedEvent;

        /// <summary>Se lanza al elegir un concepto en la rejilla.</summary>
        public event ConceptoSelectedEventHandler ConceptoSelectedEvent;

        /// <summary>Se lanza cada vez que se aplica una configuración (perfil) a la rejilla.</summary>
        public event EventHandler ConfiguracionAplicada;

        public static readonly DependencyProperty HeaderBackgroundProperty = DependencyProperty.Register(
            "HeaderBackground", typeof(Brush), typeof(XamDataGridExtension), new PropertyMetadata(null));

        public static readonly DependencyProperty DisplayLoadingImageProperty = DependencyProperty.Register(
            "DisplayLoadingImage", typeof(bool), typeof(XamDataGridExtension), new PropertyMetadata(true));

        /// <summary>Fondo de las cabeceras de columna.</summary>
        public Brush HeaderBackground
        {
            get { return (Brush)GetValue(HeaderBackgroundProperty); }
            set { SetValue(HeaderBackgroundProperty, value); }
        }

        /// <summary>Si se muestra la imagen de carga mientras llegan los datos.</summary>
        public bool DisplayLoadingImage
        {
            get { return (bool)GetValue(DisplayLoadingImageProperty); }
            set { SetValue(DisplayLoadingImageProperty, value); }
        }

        /// <summary>Tabla en la que se guardan los cambios hechos en las celdas.</summary>
        public string Tabla_para_actualizar { get; set; }

        /// <summary>Cierto si los cambios de las celdas se guardan en Tabla_para_actualizar.</summary>
        public bool EsGridQueHaceUpdates { get; set; }

        /// <summary>Clave del perfil cuya configuración especializa la de la rejilla.</summary>
        public string ClaveConfiguracion { get; private set; }

        /// <summary>Adapta el xml de una configuración heredada antes de aplicarla.</summary>
        public Func<string, string> AdaptarXmlHeredado { get; set; }

        /// <summary>Adapta el xml de la configuración al cargarla.</summary>
        public Func<string, string> AdaptarXmlAlCargar { get; set; }

        private readonly List<CellUpdatedEventArgs> _celdasCambiadas = new List<CellUpdatedEventArgs>();

        public XamDataGridExtension()
        {
            CellUpdated += XamDataGridExtension_CellUpdated;
        }

        private void XamDataGridExtension_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            if (EsGridQueHaceUpdates)
            {
                _celdasCambiadas.Add(e);
            }
        }

        /// <summary>Las celdas cambiadas desde la última vez que se reinició el seguimiento.</summary>
        public IList<CellUpdatedEventArgs> CeldasCambiadas
        {
            get { return _celdasCambiadas; }
        }

        /// <summary>Vuelve a asociar el seguimiento de cambios de las celdas, sin cambios pendientes.</summary>
        public void ReiniciaAsociaCellUpdated()
        {
            CellUpdated -= XamDataGridExtension_CellUpdated;
            _celdasCambiadas.Clear();
            CellUpdated += XamDataGridExtension_CellUpdated;
        }

        /// <summary>Avisa de la cuenta elegida.</summary>
        protected void OnCuentaSelected(string cuenta)
        {
            CuentaSelectedEvent?.Invoke(this, cuenta);
        }

        /// <summary>Avisa del concepto elegido.</summary>
        protected void OnConceptoSelected(string concepto)
        {
            ConceptoSelectedEvent?.Invoke(this, concepto);
        }

        /// <summary>Imprime la rejilla con el diálogo de impresión.</summary>
        public void ImprimirGrid()
        {
            ImprimirGrid("");
        }

        /// <summary>Imprime la rejilla; el título, si lo hay, va como nombre del documento.</summary>
        public void ImprimirGrid(string titulo)
        {
            var report = new Infragistics.Windows.Reporting.Report();
            report.Sections.Add(new Infragistics.Windows.Reporting.EmbeddedVisualReportSection(this));
            if (!string.IsNullOrEmpty(titulo))
            {
                report.ReportSettings.FileName = titulo;
            }
            report.Print(true, false);
        }

        /// <summary>Los registros que se ven, en orden; con recursive también los hijos desplegados.</summary>
        public Record[] GetRecordsInView(bool recursive)
        {
            var lista = new List<Record>();
            AñadeVisibles(ViewableRecords, recursive, lista);
            return lista.ToArray();
        }

        private static void AñadeVisibles(IEnumerable<Record> registros, bool recursive, List<Record> lista)
        {
            foreach (var r in registros)
            {
                if (r == null || r.Visibility != Visibility.Visible) continue;
                lista.Add(r);
                if (recursive && r.IsExpanded)
                {
                    AñadeVisibles(r.ViewableChildRecords, true, lista);
                }
            }
        }

        /// <summary>Los registros de datos seleccionados.</summary>
        public List<DataRecord> GetSelectedDataRecords()
        {
            return SelectedItems.Records.OfType<DataRecord>().ToList();
        }

        /// <summary>Los valores distintos y no vacíos del campo en los registros visibles.</summary>
        public List<string> GetFieldValueList(string campo)
        {
            return ViewableRecords.OfType<DataRecord>()
                .Select(r => r.Cells[campo].Value)
                .Where(v => v != null && v != DBNull.Value)
                .Select(v => v.ToString())
                .Where(v => v.Length > 0)
                .Distinct()
                .ToList();
        }

        /// <summary>Quita los diseños de campos, que se vuelven a generar con los datos.</summary>
        public void ResetFieldLayouts()
        {
            var datos = DataSource;
            DataSource = null;
            FieldLayouts.Clear();
            DataSource = datos;
        }

        /// <summary>Especializa la configuración de la rejilla para la clave de perfil dada.</summary>
        public void EspecializaConfiguracion(string clave)
        {
            ClaveConfiguracion = clave;
            ConfiguracionAplicada?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Cierto si el doble clic cae en una fila de datos (no en la cabecera ni en el espacio
        /// vacío de la rejilla).
        /// </summary>
        public static bool EsDobleClicEnFila(MouseButtonEventArgs e)
        {
            var origen = e?.OriginalSource as DependencyObject;
            while (origen != null)
            {
                if (origen is DataRecordPresenter) return true;
                if (origen is DataPresenterBase) return false;
                origen = origen is Visual || origen is System.Windows.Media.Media3D.Visual3D
                    ? VisualTreeHelper.GetParent(origen)
                    : LogicalTreeHelper.GetParent(origen);
            }
            return false;
        }
    }
}
