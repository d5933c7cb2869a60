using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.EventsArgs;
using BelteFen;
using Globales;

namespace Aplicacion.Controls
{
    /// <summary>
    /// La rejilla de datos de la aplicación: la XamDataGrid con la impresión, la cabecera de color,
    /// la configuración por perfil y los avisos de cuenta y concepto que usan las pantallas.
    /// </summary>
    public class XamDataGridExtension : XamDataGrid
    {
        public delegate void CuentaSelectedEventHandler(object sender, StringEventArgs e);
        public delegate void ConceptoSelectedEventHandler(object sender, StringEventArgs e);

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
            Loaded += XamDataGridExtension_Loaded;
            FieldLayoutInitialized += XamDataGridExtension_FieldLayoutInitialized;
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
            CuentaSelectedEvent?.Invoke(this, new StringEventArgs(cuenta));
        }

        /// <summary>Avisa del concepto elegido.</summary>
        protected void OnConceptoSelected(string concepto)
        {
            ConceptoSelectedEvent?.Invoke(this, new StringEventArgs(concepto));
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

        /// <summary>
        /// Especializa la configuración de la rejilla para la clave de perfil dada; si la rejilla ya tiene sus
        /// campos, se le aplica la configuración de ese nombre.
        /// </summary>
        public void EspecializaConfiguracion(string clave)
        {
            ClaveConfiguracion = clave;
            if (FieldLayouts.Count > 0 && _cargada)
            {
                AplicaConfiguracionInicial();
            }
            else
            {
                NotificaConfiguracionAplicada();
            }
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

        #region Configuraciones de la rejilla

        public static readonly DependencyProperty NombreColumnaPersonaProperty = DependencyProperty.Register(
            "NombreColumnaPersona", typeof(string), typeof(XamDataGridExtension), new PropertyMetadata(null));

        /// <summary>Columna con el código de la persona de cada fila (para el mailing y la combinación con Word).</summary>
        public string NombreColumnaPersona
        {
            get { return (string)GetValue(NombreColumnaPersonaProperty); }
            set { SetValue(NombreColumnaPersonaProperty, value); }
        }

        private string _nombreFormal;

        /// <summary>
        /// Nombre con el que se guardan las configuraciones de la rejilla; si no se da, el tipo de la pantalla que
        /// la contiene y el nombre de la rejilla.
        /// </summary>
        public string NombreFormal
        {
            get
            {
                if (!string.IsNullOrEmpty(_nombreFormal))
                    return _nombreFormal;
                FrameworkElement pantalla = Funciones.FindParent<UserControl>(this);
                if (pantalla == null)
                    pantalla = Window.GetWindow(this);
                return (pantalla == null ? "" : pantalla.GetType().Name) + "_" + Name;
            }
            set { _nombreFormal = value; }
        }

        /// <summary>Con una especialización de perfil, el nombre común de cuyas configuraciones hereda; si no, null.</summary>
        public string NombreHeredado
        {
            get { return string.IsNullOrEmpty(ClaveConfiguracion) ? null : NombreFormal; }
        }

        /// <summary>El nombre de las configuraciones de la rejilla: el formal y, si la hay, la clave del perfil.</summary>
        public string ObtenerNombreEfectivo()
        {
            return string.IsNullOrEmpty(ClaveConfiguracion) ? NombreFormal : NombreFormal + "_" + ClaveConfiguracion;
        }

        /// <summary>Dónde se muestran los agregados (resúmenes) de la rejilla.</summary>
        public PosicionAgregadosGrid PosicionAgregados { get; private set; } = PosicionAgregadosGrid.Original;

        /// <summary>Muestra los agregados arriba, abajo o donde los pone la pantalla (Original).</summary>
        public void AplicarPosicionAgregados(PosicionAgregadosGrid posicion)
        {
            PosicionAgregados = posicion;
            if (posicion == PosicionAgregadosGrid.Original)
                FieldSettings.ClearValue(Infragistics.Windows.DataPresenter.FieldSettings.SummaryDisplayAreaProperty);
            else
                FieldSettings.SummaryDisplayArea = posicion == PosicionAgregadosGrid.Arriba ? SummaryDisplayAreas.Top : SummaryDisplayAreas.Bottom;
        }

        /// <summary>Avisa de que se ha aplicado una configuración a la rejilla.</summary>
        public void NotificaConfiguracionAplicada()
        {
            ConfiguracionAplicada?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Los ajustes propios de la rejilla que no son del diseño de campos: tamaño de letra, filas alternas,
        /// numeración de los registros y posición de los agregados.
        /// </summary>
        public System.Xml.XmlDocument GenerateXmlConf()
        {
            var doc = new System.Xml.XmlDocument();
            var conf = doc.CreateElement("XmlConf");
            conf.SetAttribute("FontSize", FontSize.ToString(System.Globalization.CultureInfo.InvariantCulture));
            if (FieldLayoutSettings.HighlightAlternateRecords.HasValue)
                conf.SetAttribute("HighlightAlternateRecords", FieldLayoutSettings.HighlightAlternateRecords.Value.ToString());
            conf.SetAttribute("RecordSelectorNumberType", FieldLayoutSettings.RecordSelectorNumberType.ToString());
            conf.SetAttribute("PosicionAgregados", PosicionAgregados.ToString());
            doc.AppendChild(conf);
            return doc;
        }

        /// <summary>Aplica los ajustes que guarda el documento (ver GenerateXmlConf); los que no trae no se tocan.</summary>
        public void ApplyXmlConf(System.Xml.XmlDocument doc)
        {
            var conf = doc?.DocumentElement?.Name == "XmlConf" ? doc.DocumentElement : doc?.SelectSingleNode("//XmlConf") as System.Xml.XmlElement;
            if (conf == null)
                return;

            if (double.TryParse(conf.GetAttribute("FontSize"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double tamaño) && tamaño > 0)
                FontSize = tamaño;
            if (bool.TryParse(conf.GetAttribute("HighlightAlternateRecords"), out bool alternas))
                FieldLayoutSettings.HighlightAlternateRecords = alternas;
            if (Enum.TryParse(conf.GetAttribute("RecordSelectorNumberType"), out RecordSelectorNumberType numeracion))
                FieldLayoutSettings.RecordSelectorNumberType = numeracion;
            if (Enum.TryParse(conf.GetAttribute("PosicionAgregados"), out PosicionAgregadosGrid posicion))
                AplicarPosicionAgregados(posicion);
        }

        /// <summary>
        /// El xml de las personalizaciones de la rejilla; con comoPorDefecto, además se guarda (con los ajustes de
        /// GenerateXmlConf) como la configuración con la que se abre la rejilla.
        /// </summary>
        public string SaveCustomizations(bool comoPorDefecto)
        {
            var xml = SaveCustomizations();
            if (comoPorDefecto)
            {
                var doc = System.Xml.Linq.XDocument.Parse(xml);
                doc.Root.Add(System.Xml.Linq.XElement.Parse(GenerateXmlConf().OuterXml));
                var fichero = FicheroConfiguracion(ObtenerNombreEfectivo(), "_conf.xml");
                Directory.CreateDirectory(Path.GetDirectoryName(fichero));
                doc.Save(fichero);
            }
            return xml;
        }

        /// <summary>Guarda la disposición actual como la configuración con la que se abre la rejilla.</summary>
        public void GuardaCustomizacionPordefecto()
        {
            try
            {
                SaveCustomizations(true);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                OAS.LogMessageToFile("No se ha podido guardar la configuración por defecto de " + ObtenerNombreEfectivo() + ": " + ex.Message);
            }
        }

        /// <summary>Aplica el xml de personalizaciones, adaptado antes con AdaptarXmlAlCargar si la pantalla lo da.</summary>
        public new void LoadCustomizations(string xml, CustomizationType tipos)
        {
            base.LoadCustomizations(AdaptarXmlAlCargar != null ? AdaptarXmlAlCargar(xml) : xml, tipos);
        }

        /// <summary>El fichero local de la rejilla de ese nombre con el sufijo dado (_conf.xml, _conf_original.xml).</summary>
        public static string FicheroConfiguracion(string nombre, string sufijo)
        {
            return OAS.RutaDatosAplicacion + @"\Solrelor\" + nombre + sufijo;
        }

        /// <summary>Una disposición de campos (hoja) guardada en una configuración.</summary>
        public class SavedLayoutInfo
        {
            public int Index { get; set; }
            public string Key { get; set; }
            public int VisibleCount { get; set; }
            public int FieldCount { get; set; }
            public bool Recommended { get; set; }
        }

        private static HashSet<string> CamposRejilla(DataPresenterBase grid)
        {
            return new HashSet<string>(grid == null || grid.FieldLayouts.Count == 0
                ? Enumerable.Empty<string>()
                : grid.FieldLayouts[0].Fields.Select(f => f.Name));
        }

        /// <summary>Las disposiciones que guarda el xml, y cuál corresponde mejor a la rejilla.</summary>
        public static List<SavedLayoutInfo> DescribeSavedLayouts(string xml, DataPresenterBase grid)
        {
            return DisposicionesGuardadas.Describe(xml, CamposRejilla(grid)).Select(d => new SavedLayoutInfo
            {
                Index = d.Indice,
                Key = d.Clave,
                VisibleCount = d.Visibles,
                FieldCount = d.Campos,
                Recommended = d.Recomendada
            }).ToList();
        }

        /// <summary>
        /// El xml de personalizaciones listo para la rejilla: una sola disposición (la del índice o la recomendada),
        /// con la clave de la rejilla y sin campos que ésta no tenga. Null si no comparte columnas con la rejilla y
        /// no se fuerza.
        /// </summary>
        public static string PrepareSavedCustomizationsXml(string xml, DataPresenterBase grid, int indice = -1, bool forzar = false)
        {
            var clave = grid == null || grid.FieldLayouts.Count == 0 ? null : grid.FieldLayouts[0].Key?.ToString();
            return DisposicionesGuardadas.Prepara(xml, CamposRejilla(grid), clave, indice, forzar);
        }

        /// <summary>El xml sin la disposición del índice dado.</summary>
        public static string RemoveSavedLayout(string xml, int indice)
        {
            return DisposicionesGuardadas.Quita(xml, indice);
        }

        /// <summary>
        /// Aplica a la rejilla una configuración guardada (su xml ya preparado con PrepareSavedCustomizationsXml y
        /// sus ajustes propios) y la deja como la configuración con la que se abre.
        /// </summary>
        public void AplicaConfiguracionGuardada(GridsPanelesDto conf, string xml)
        {
            ClearCustomizations(CustomizationType.All);
            LoadCustomizations(xml, CustomizationType.All);
            if (conf.XmlConf != null)
            {
                var doc = new System.Xml.XmlDocument();
                doc.LoadXml(conf.XmlConf);
                ApplyXmlConf(doc);
            }
            NotificaConfiguracionAplicada();
            GuardaCustomizacionPordefecto();
        }

        /// <summary>
        /// Devuelve la rejilla a su diseño original: sin personalizaciones, con todas las columnas visibles y con
        /// los ajustes que tenía al abrirse (o, si no se guardaron, con los agregados en su sitio original).
        /// </summary>
        public void RestauraConfiguracionOriginal()
        {
            ClearCustomizations(CustomizationType.All);
            foreach (var layout in FieldLayouts)
            {
                foreach (var f in layout.Fields)
                    f.Visibility = Visibility.Visible;
            }

            var original = FicheroConfiguracion(NombreFormal, "_conf_original.xml");
            if (File.Exists(original))
            {
                var doc = new System.Xml.XmlDocument();
                doc.Load(original);
                ApplyXmlConf(doc);
            }
            else
            {
                AplicarPosicionAgregados(PosicionAgregadosGrid.Original);
            }
            NotificaConfiguracionAplicada();
        }

        private bool _cargada;
        private bool _configuracionInicialAplicada;

        private void XamDataGridExtension_Loaded(object sender, RoutedEventArgs e)
        {
            _cargada = true;
            if (FieldLayouts.Count > 0 && !_configuracionInicialAplicada)
                AplicaConfiguracionInicial();
        }

        private void XamDataGridExtension_FieldLayoutInitialized(object sender, FieldLayoutInitializedEventArgs e)
        {
            // El nombre de la configuración depende de la pantalla: se espera a que la rejilla esté en ella.
            if (_cargada && !_configuracionInicialAplicada)
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (!_configuracionInicialAplicada)
                        AplicaConfiguracionInicial();
                }), System.Windows.Threading.DispatcherPriority.Loaded);
        }

        /// <summary>
        /// Al abrirse la rejilla: guarda sus ajustes originales (para Restaurar) y le aplica su configuración: la
        /// forzada para su nombre, si la hay; si no, la guardada por defecto en este equipo; y, si no hay ninguna y
        /// la rejilla hereda de un nombre común, la de ese nombre (adaptada con AdaptarXmlHeredado).
        /// </summary>
        private void AplicaConfiguracionInicial()
        {
            _configuracionInicialAplicada = true;
            try
            {
                if (!_originalGuardado)
                {
                    var original = FicheroConfiguracion(NombreFormal, "_conf_original.xml");
                    Directory.CreateDirectory(Path.GetDirectoryName(original));
                    GenerateXmlConf().Save(original);
                    _originalGuardado = true;
                }

                if (!OAS.colGridsPaneles.Any() && OAS.Uow != null)
                    OAS.CargaColGridsPaneles();

                string nombre = ObtenerNombreEfectivo();
                bool heredada = false;
                string xml = XmlForzado(nombre) ?? XmlDefecto(nombre);
                if (xml == null && NombreHeredado != null)
                {
                    xml = XmlForzado(NombreHeredado) ?? XmlDefecto(NombreHeredado);
                    heredada = xml != null;
                }

                if (xml == null)
                {
                    NotificaConfiguracionAplicada();
                    return;
                }

                if (heredada && AdaptarXmlHeredado != null)
                    xml = AdaptarXmlHeredado(xml);

                var preparado = PrepareSavedCustomizationsXml(xml, this);
                if (preparado != null)
                {
                    LoadCustomizations(preparado, CustomizationType.All);
                    var doc = new System.Xml.XmlDocument();
                    doc.LoadXml(xml);
                    ApplyXmlConf(doc);
                }
                NotificaConfiguracionAplicada();
            }
            catch (Exception ex)
            {
                OAS.LogMessageToFile("No se ha podido aplicar la configuración de la rejilla " + NombreFormal + ": " + ex.Message);
            }
        }

        private bool _originalGuardado;

        /// <summary>El xml de la configuración forzada para ese nombre, con sus ajustes propios dentro.</summary>
        private static string XmlForzado(string nombre)
        {
            var conf = OAS.colGridsPaneles.FirstOrDefault(x => x.NombreControl == nombre && x.Forzar && x.TipoControl.GetValueOrDefault() == 0);
            if (conf == null || string.IsNullOrEmpty(conf.Xml))
                return null;
            if (string.IsNullOrEmpty(conf.XmlConf))
                return conf.Xml;
            var doc = System.Xml.Linq.XDocument.Parse(conf.Xml);
            doc.Root.Add(System.Xml.Linq.XElement.Parse(conf.XmlConf));
            return doc.ToString();
        }

        /// <summary>El xml guardado por defecto en este equipo para ese nombre, o null.</summary>
        private static string XmlDefecto(string nombre)
        {
            var fichero = FicheroConfiguracion(nombre, "_conf.xml");
            return File.Exists(fichero) ? File.ReadAllText(fichero) : null;
        }

        #endregion
    }
}
