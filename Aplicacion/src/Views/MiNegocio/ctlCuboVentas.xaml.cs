/*
 * Sales analysis screen: the user picks a date range, centres and a level of detail, and the
 * matching sales lines are shown both in a flat grid (DataGridVentas) and in a pivot cube
 * (ucCubo). BtnBuscar_Click checks the filter controls and builds a FiltroCuboVentasDto. When
 * group classes could count lines more than once, it asks the user to confirm first. It then
 * stores the result in _listaCubo and _ultimaPeticion before feeding the grid and the cube.
 * ConfigurarMetadataCubo and AplicarVisibilidadColumnas use the same request flags to decide which
 * dimensions, hierarchies and grid columns exist, so the two views follow the chosen detail level.
 * Period presets fill the date editors, the format combo sets number formats in both views, and
 * the cube can receive either every loaded line or only those passing the grid's header filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using BelteFen;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Olap.FlatData;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views.MiNegocio
{
    /// <summary>
    /// Cubo de ventas clásico, sustituido por Views/Cubos/ctlCuboAnalisis
    /// (13/11/2026). Fuera del menú; no usar en código nuevo.
    /// </summary>
    [Obsolete("Cubo de ventas clásico, sustituido por Views/Cubos/ctlCuboAnalisis (13/11/2026). Fuera del menú; no usar en código nuevo.")]
    public partial class ctlCuboVentas : UserControl, IFormControl
    {
        /// <summary>
        /// Menu name received through AplicaSeguridad and returned by the MenuName property.
        /// </summary>
        private string _menuName;
        /// <summary>
        /// Accounting years cached by GetEjercicio on first use, sorted by start date. The field
        /// stays null until a load succeeds, so a failed load is tried again on the next call.
        /// </summary>
        private List<Asientos_ejercicio_contableDto> _ejercicios;
        /// <summary>
        /// Lines returned by the last successful search. Several handlers treat null as "nothing
        /// loaded yet" and return early.
        /// </summary>
        private List<V_LineasVentasCuboDto> _listaCubo;
        /// <summary>
        /// Request of the last successful search. It is reused when the grid reports its
        /// configuration applied, so column visibility matches the data the grid shows.
        /// </summary>
        private FiltroCuboVentasDto _ultimaPeticion;
        // Campos de medida del grid a los que se aplica el formato de valores.
        private static readonly string[] _camposValores = new[]
        {
            "Cantidad", "Bultos", "Cantidad_Kg", "Importe_bruto", "Importe_descuentos", "Importe_base",
            "Importe_neto", "Importe_total_linea", "Coste_total", "Margen_absoluto"
        };

        /// <summary>
        /// Setting the name also calls ESTADO.EstadoCambiado, so AplicaSeguridad triggers a state
        /// notification before applying security.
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
        /// Created with all seven flags false; the constructor switches it to NUEVO, and MenuName,
        /// AplicaSeguridad and ControlActivado notify it later.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);

        /// <summary>
        /// The cube gets its names and detail handler before its first metadata, which is built
        /// with no request so every dimension and hierarchy is generated. The bar taken from ucCubo
        /// is rehosted in hostBarraCubo, then the combos are filled. AplicarFormatoValores runs
        /// once explicitly so the cube gets the default two-decimal format even if the grid has no
        /// field layout yet.
        /// </summary>
        public ctlCuboVentas()
        {
            InitializeComponent();
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);

            ucCubo.NombreFormulario = "ctlCuboVentas";
            ucCubo.NombreControl = "Cubo_Ventas";
            ucCubo.DetalleCeldaSolicitado += UcCubo_DetalleCeldaSolicitado;
            ConfigurarMetadataCubo();
            // Whenever the grid raises ConfiguracionAplicada, column visibility is re-applied from
            // the last request. Before the first search _ultimaPeticion is null and nothing
            // happens.
            DataGridVentas.ConfiguracionAplicada += (s, e) =>
            {
                if (_ultimaPeticion != null)
                {
                    AplicarVisibilidadColumnas(_ultimaPeticion);
                }
            };
            hostBarraCubo.Content = ucCubo.ExtraerBarraConfig();

            // Centres are offered as a multi-selection; GetCentrosSeleccionados and TextoResumen
            // read the chosen items later.
            cboCentros.ItemsSource = OAS.colCentros;
            // Both class combos go through ItemsClaseGrupo, so each lists its classes sorted by
            // description plus a trailing "(sin clase)" entry. A null collection still yields that
            // single entry.
            cboClaseGrupo.ItemsSource = ItemsClaseGrupo(OAS.ColClasesGruposArticulos?.Select(c => new ClaseGrupoItem { Codigo = c.Codigo, Descripcion = c.Descripcion }));
            cboClaseGrupoPersona.ItemsSource = ItemsClaseGrupo(OAS.ColClasesGruposPersona?.Select(c => new ClaseGrupoItem { Codigo = c.Codigo, Descripcion = c.Descripcion }));
            cboPeriodo.ItemsSource = new List<PeriodoPresetItem>
            {
                new PeriodoPresetItem { Preset = PeriodoPresetEnum.Hoy, Descripcion = "Hoy" },
                new PeriodoPresetItem { Preset = PeriodoPresetEnum.EsteMes, Descripcion = "Este mes" },
                new PeriodoPresetItem { Preset = PeriodoPresetEnum.MesAnterior, Descripcion = "Mes anterior" },
                new PeriodoPresetItem { Preset = PeriodoPresetEnum.TrimestreActual, Descripcion = "Trimestre actual" },
                new PeriodoPresetItem { Preset = PeriodoPresetEnum.AnyoEnCurso, Descripcion = "Año en curso" },
                new PeriodoPresetItem { Preset = PeriodoPresetEnum.AnyoAnterior, Descripcion = "Año anterior" },
                new PeriodoPresetItem { Preset = PeriodoPresetEnum.Ultimos12Meses, Descripcion = "Últimos 12 meses" },
                new PeriodoPresetItem { Preset = PeriodoPresetEnum.EjercicioContable, Descripcion = "Ejercicio contable" },
                new PeriodoPresetItem { Preset = PeriodoPresetEnum.EjercicioAnterior, Descripcion = "Ejercicio anterior" },
                new PeriodoPresetItem { Preset = PeriodoPresetEnum.Personalizado, Descripcion = "Fechas desde-hasta" }
            };
            cboPeriodo.SelectedIndex = 1; // Este mes

            // AplicarFormatoValores reads the index of this list, not its text: 0 means two
            // decimals, 1 no decimals, 2 thousands.
            cboFormatoValores.ItemsSource = new List<string> { "2 decimales", "Sin decimales", "En miles" };
            cboFormatoValores.SelectedIndex = 0;
            // OrigenCuboFiltrado tests for index 1 ("Filtrados del grid"); index 0 feeds the cube
            // every loaded line.
            cboOrigenCubo.ItemsSource = new List<string> { "Todos los datos", "Filtrados del grid" };
            cboOrigenCubo.SelectedIndex = 0;
            AplicarFormatoValores();
        }

        /// <summary>
        /// Sorts the classes by Descripcion, then appends the "(sin clase)" item with a null
        /// Codigo, so it always comes last and is never mixed in with the real classes.
        /// BtnBuscar_Click accepts that item as a valid choice and sends a null class code.
        /// </summary>
        private static List<ClaseGrupoItem> ItemsClaseGrupo(IEnumerable<ClaseGrupoItem> clases)
        {
            var lista = (clases ?? Enumerable.Empty<ClaseGrupoItem>()).OrderBy(c => c.Descripcion).ToList();
            lista.Add(new ClaseGrupoItem { Codigo = null, Descripcion = "(sin clase)" });
            return lista;
        }

        /// <summary>
        /// Shared by both group check boxes. Each combo is enabled only while its own box is
        /// ticked, and BtnBuscar_Click requires a selection only for ticked boxes.
        /// </summary>
        private void ChkGrupo_Changed(object sender, RoutedEventArgs e)
        {
            if (cboClaseGrupo == null) // el CheckBox puede dispararse mientras se crea el control
            {
                return;
            }
            cboClaseGrupo.IsEnabled = chkGrupo.IsChecked == true;
            cboClaseGrupoPersona.IsEnabled = chkGrupoPersona.IsChecked == true;
        }

        /// <summary>
        /// Returns while ucCubo is still null during construction; the constructor applies the
        /// format itself once the cube exists.
        /// </summary>
        private void CboFormatoValores_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (ucCubo == null)
            {
                return;
            }
            AplicarFormatoValores();
        }

        /// <summary>
        /// Maps the format combo to two strings: a custom .NET number format for the grid editors
        /// and a composite format for the cube cells. The trailing comma in "#,##0," divides by one
        /// thousand, so 1234567 displays as 1,235 with the current culture's separators. The cube
        /// format is always set. The grid style is applied only when a first field layout exists,
        /// and only to those fields of _camposValores that are present in it.
        /// </summary>
        private void AplicarFormatoValores()
        {
            string formatoXaml;
            string formatoUc;
            switch (cboFormatoValores.SelectedIndex)
            {
                case 1: // sin decimales
                    formatoXaml = "#,##0";
                    formatoUc = "{0:#,##0}";
                    break;
                case 2: // en miles
                    formatoXaml = "#,##0,";
                    formatoUc = "{0:#,##0,}";
                    break;
                default: // 2 decimales
                    formatoXaml = "#,##0.00";
                    formatoUc = "{0:#,##0.00}";
                    break;
            }
            ucCubo.FormatoCeldas = formatoUc;
            if (DataGridVentas.FieldLayouts.Count == 0)
            {
                return;
            }
            // A new style is built on each call rather than editing the old one. Sealing makes it
            // read-only, and the same instance is then assigned to every measure field found.
            Style estiloMedida = new Style(typeof(XamNumericEditor));
            estiloMedida.Setters.Add(new Setter(ValueEditor.FormatProperty, formatoXaml));
            estiloMedida.Seal();
            foreach (string nombreCampo in _camposValores)
            {
                Field field = DataGridVentas.FieldLayouts[0].Fields.FirstOrDefault(x => x.Name == nombreCampo);
                if (field != null)
                {
                    field.Settings.EditorStyle = estiloMedida;
                }
            }
        }

        /// <summary>
        /// SelectionChanged bubbles, so selection changes in combos or the grid inside the tabs
        /// also arrive here; the OriginalSource test keeps only the tab control's own changes. The
        /// cube bar is shown only on the tab whose header text is exactly "Cubo", so renaming that
        /// header would keep the bar hidden.
        /// </summary>
        private void TabGeneral_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (e.OriginalSource != tabGeneral)
            {
                return;
            }
            if (hostBarraCubo == null)
            {
                return;
            }
            TabItem pestaña = tabGeneral.SelectedItem as TabItem;
            bool estaEnCubo = pestaña != null && pestaña.Header?.ToString() == "Cubo";
            hostBarraCubo.Visibility = estaEnCubo ? Visibility.Visible : Visibility.Collapsed;
            // Al entrar al cubo, refresca el origen (los datos pueden haberse cargado desde que se construyó).
            if (estaEnCubo && OrigenCuboFiltrado)
            {
                RefrescarOrigenCubo();
            }
        }

        // Detalle de una celda con valor: se abre un formulario aparte con las líneas que suman esa celda.
        private void UcCubo_DetalleCeldaSolicitado(object sender, DetalleCeldaCuboEventArgs e)
        {
            // Keeps only records that are sales lines. A cell with none shows an information
            // message instead of opening the detail form.
            var registros = e.Registros.OfType<V_LineasVentasCuboDto>().ToList();
            if (registros.Count == 0)
            {
                MessageBox.Show("La celda no tiene líneas de venta.", "Detalle", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            // The detail form is opened modeless with this control's window as owner, so several
            // can stay open while the user keeps working with the cube.
            new FrmDetalleCuboVentas(registros, e.Fila, e.Columna, e.Medida) { Owner = Window.GetWindow(this) }.Show();
        }

        /// <summary>
        /// Returns false while the combo is still null during construction, so early callers treat
        /// the cube as fed from all data.
        /// </summary>
        private bool OrigenCuboFiltrado => cboOrigenCubo != null && cboOrigenCubo.SelectedIndex == 1;

        /// <summary>
        /// Does nothing before the first search, since there is no loaded list to switch between.
        /// </summary>
        private void CboOrigenCubo_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_listaCubo == null)
            {
                return;
            }
            RefrescarOrigenCubo();
        }

        // Todos los datos → todo lo cargado; Filtrados del grid → los registros que pasan los filtros de cabecera.
        private void RefrescarOrigenCubo()
        {
            if (_listaCubo == null)
            {
                return;
            }
            if (OrigenCuboFiltrado)
            {
                // GetFilteredInDataRecords yields the grid records that pass the current header
                // filters, and their DataItem values are cast back to sales lines. The label then
                // shows, for example, 120 out of 1500 loaded lines.
                var filtrados = DataGridVentas.RecordManager.GetFilteredInDataRecords().Select(r => r.DataItem).OfType<V_LineasVentasCuboDto>().ToList();
                ucCubo.Mostrar(filtrados);
                lblInfo.Text = $"Cubo desde grid filtrado: {filtrados.Count:N0} de {_listaCubo.Count:N0} líneas";
            }
            else
            {
                // In unfiltered mode the base amount total counts null Importe_base values as
                // zero.
                ucCubo.Mostrar(_listaCubo);
                lblInfo.Text = $"{_listaCubo.Count:N0} líneas | Importe base: {_listaCubo.Sum(x => x.Importe_base ?? 0):N2}";
            }
        }

        // Medidas del grid: no se ocultan aunque vengan vacías (ver AplicarVisibilidadColumnas).
        private static readonly HashSet<string> MedidasGrid = new HashSet<string>
        {
            "Cantidad", "Bultos", "Cantidad_Kg", "Importe_bruto", "Importe_descuentos", "Importe_base",
            "Importe_neto", "Importe_total_linea", "Coste_total", "Margen_absoluto", "Num_lineas"
        };

        // Dimensiones, medidas y jerarquías del cubo; las dimensiones que no aplican al modo ("Agrupar por" + casillas)
        // no se generan de inicio.
        private void ConfigurarMetadataCubo(FiltroCuboVentasDto peticion = null)
        {
            DimensionMetadata Dim(string prop, string nombre, bool visible = true) => new DimensionMetadata
            {
                SourcePropertyName = prop,
                DisplayName = nombre,
                DimensionType = DimensionType.Dimension,
                AutoGenerateField = visible
            };
            DimensionMetadata Med(string prop, string nombre) => new DimensionMetadata
            {
                SourcePropertyName = prop,
                DisplayName = nombre,
                DimensionType = DimensionType.Measure
            };

            // GranoFecha codes read here are 0 by document, 1 by day, 2 by month and 3 without
            // date. With no request every flag is true except grano3, so the initial cube offers
            // every dimension. grano1 also covers document mode. Month mode (2) leaves grano0,
            // grano1 and grano3 all false: it keeps year, month and accounting-year fields but
            // drops the exact date, month name and weekday.
            bool grano0 = peticion == null || peticion.GranoFecha == 0; // Por documento
            bool grano1 = peticion == null || grano0 || peticion.GranoFecha == 1; // Por día
            bool grano3 = peticion != null && peticion.GranoFecha == 3; // Sin fecha
            // Document mode forces every entity flag true. When peticion is null, grano0 is true,
            // so the short-circuit never reads peticion. The group flags are not forced by
            // document mode: they follow the request, or are true when there is none.
            bool porPersona = grano0 || peticion.PorPersona;
            bool porArticulo = grano0 || peticion.PorArticulo;
            bool porCentro = grano0 || peticion.PorCentro;
            bool porDireccion = grano0 || peticion.PorDireccion;
            bool porEmpresa = grano0 || peticion.PorEmpresa;
            bool porSerie = grano0 || peticion.PorSerie;
            bool porGrupo = peticion == null || peticion.PorGrupo;
            bool porGrupoPersona = peticion == null || peticion.PorGrupoPersona;

            // Each source property name must match a property of V_LineasVentasCuboDto, the type
            // named in DataTypeFullName. Dimension visibility uses the same request flags as
            // AplicarVisibilidadColumnas, so the cube and the grid columns follow the same detail
            // level.
            CubeMetadata meta = new CubeMetadata
            {
                DataTypeFullName = typeof(V_LineasVentasCuboDto).FullName,
                DisplayName = "Ventas",
                DimensionSettings =
                {
                    Dim("SerieTipoDoc", "Tipo documento", porSerie),
                    Dim("Serie", "Serie", porSerie),
                    Dim("Desc_serie", "Descripción serie", porSerie),
                    Dim("Numero", "Número documento", grano0),
                    Dim("Fecha_hora", "Fecha", grano1),
                    Dim("Año", "Año", !grano3),
                    Dim("Mes", "Mes (número)", !grano3),
                    Dim("Nombre_mes", "Mes (nombre)", grano1),
                    Dim("Nombre_dia", "Día de la semana", grano1),
                    Dim("Ejercicio_contable", "Ejercicio contable", !grano3),
                    Dim("Mes_ejercicio", "Mes del ejercicio", !grano3),
                    Dim("Fk_cliente", "Código cliente", porPersona),
                    Dim("NombreCompleto", "Nombre cliente", porPersona),
                    Dim("Fk_articulo", "Código artículo", porArticulo),
                    Dim("Articulo_descripcion", "Descripción artículo", porArticulo),
                    Dim("Fk_articulo_agrupacion", "Código agrupación", porArticulo),
                    Dim("Desc_articulo_agrupacion", "Agrupación artículo", porArticulo),
                    Dim("Fk_centro", "Código centro", porCentro),
                    Dim("Desc_centro", "Descripción centro", porCentro),
                    Dim("Fk_empresa", "Código empresa", porEmpresa),
                    Dim("Desc_empresa", "Empresa", porEmpresa),
                    Dim("Fk_grupo", "Código grupo artículo", porGrupo),
                    Dim("Desc_grupo", "Grupo artículo", porGrupo),
                    Dim("Fk_grupo_persona", "Código grupo persona", porGrupoPersona),
                    Dim("Desc_grupo_persona", "Grupo persona", porGrupoPersona),
                    Dim("Pais", "País", porDireccion),
                    Dim("Provincia", "Provincia", porDireccion),
                    Dim("Poblacion", "Población", porDireccion),
                    Dim("Terminal", "Terminal TPV", grano0),
                    Dim("Usuario", "Usuario", grano0),
                    Dim("Fk_representante1", "Representante 1", grano0),
                    Dim("Fk_representante2", "Representante 2", grano0),
                    Dim("Primera_forma_pago", "Forma de pago", grano0),
                    Med("Cantidad", "Cantidad"),
                    Med("Bultos", "Bultos"),
                    Med("Cantidad_Kg", "Cantidad (Kg)"),
                    Med("Importe_bruto", "Importe sin IVA sin dtos."),
                    Med("Importe_descuentos", "Importe descuentos"),
                    Med("Importe_base", "Importe base"),
                    Med("Importe_neto", "Importe neto"),
                    Med("Importe_total_linea", "Importe total con IVA"),
                    Med("Coste_total", "Coste total"),
                    Med("Margen_absoluto", "Margen"),
                    Med("Num_lineas", "Nº líneas")
                }
            };

            // Four-level date hierarchy. Null dates fall into a "(sin fecha)" member on every
            // level, with key 0 where a key is given. The quarter key is year*10+quarter: a
            // November of year Y gives quarter (11-1)/3+1 = 4 and key Y*10+4, so quarters sort in
            // time order across years. The month key year*100+month does the same for months. The
            // day level keeps the DateTime value, formats it dd/MM/yyyy and has no explicit order
            // key.
            var hierarchies = new HierarchyDescriptor<V_LineasVentasCuboDto>(x => x.Fecha_hora)
            {
                HierarchyDisplayName = "Fecha",
                LevelDescriptors =
                {
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Fecha_hora == null ? "(sin fecha)" : x.Fecha_hora.Value.Year.ToString(), "Año"),
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Fecha_hora == null ? "(sin fecha)" : "T" + ((x.Fecha_hora.Value.Month - 1) / 3 + 1) + " " + x.Fecha_hora.Value.Year,
                        "Trimestre", x => x.Fecha_hora == null ? 0 : x.Fecha_hora.Value.Year * 10 + (x.Fecha_hora.Value.Month - 1) / 3 + 1),
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Fecha_hora == null ? "(sin fecha)" : x.Fecha_hora.Value.ToString("MMMM yyyy"), "Mes",
                        x => x.Fecha_hora == null ? 0 : x.Fecha_hora.Value.Year * 100 + x.Fecha_hora.Value.Month),
                    CreateLevel<V_LineasVentasCuboDto>(
                        x => x.Fecha_hora == null ? "(sin fecha)" : x.Fecha_hora.Value.Date,
                        "Día", null, "{0:dd/MM/yyyy}")
                }
            };

            // Geography drills from country to province to town, and a missing value on any level
            // is grouped under "(sin dirección)".
            var porPaisProvinciaPoblacion = new HierarchyDescriptor<V_LineasVentasCuboDto>(x => x.Pais)
            {
                HierarchyDisplayName = "Geografía",
                LevelDescriptors =
                {
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Pais ?? "(sin dirección)", "País"),
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Provincia ?? "(sin dirección)", "Provincia"),
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Poblacion ?? "(sin dirección)", "Población")
                }
            };

            // Single-level hierarchies let one field be used on its own. Their order keys make
            // month numbers and month names sort by month number rather than alphabetically, with
            // null months (key 0) first.
            var porMes = new HierarchyDescriptor<V_LineasVentasCuboDto>(x => x.Mes)
            {
                HierarchyDisplayName = "Mes (número)",
                LevelDescriptors =
                {
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Mes, "Mes (número)", x => x.Mes ?? 0)
                }
            };
            var porNombreMes = new HierarchyDescriptor<V_LineasVentasCuboDto>(x => x.Nombre_mes)
            {
                HierarchyDisplayName = "Mes (nombre)",
                LevelDescriptors =
                {
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Nombre_mes ?? "(sin fecha)", "Mes (nombre)", x => x.Mes ?? 0)
                }
            };
            // The key (DayOfWeek + 6) % 7 turns Sunday=0 through Saturday=6 into Monday=0 through
            // Sunday=6, so Monday sorts first and Sunday last. Lines without a date get key 7 and
            // sort after Sunday.
            var porDiaSemana = new HierarchyDescriptor<V_LineasVentasCuboDto>(x => x.Nombre_dia)
            {
                HierarchyDisplayName = "Día de la semana",
                LevelDescriptors =
                {
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Nombre_dia ?? "(sin fecha)", "Día de la semana",
                        x => x.Fecha_hora == null ? 7 : ((int)x.Fecha_hora.Value.DayOfWeek + 6) % 7)
                }
            };
            // The Numero ?? 0 key makes document numbers sort numerically rather than as text.
            var porNumDoc = new HierarchyDescriptor<V_LineasVentasCuboDto>(x => x.Numero)
            {
                HierarchyDisplayName = "Número documento",
                LevelDescriptors =
                {
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Numero, "Número documento", x => x.Numero ?? 0)
                }
            };
            // Accounting year drilling into month of the year. The month label joins the two-digit
            // month of the year with the calendar month name, such as "01" followed by a name, and
            // the key Mes_ejercicio keeps months in accounting order.
            var porEjercicio = new HierarchyDescriptor<V_LineasVentasCuboDto>(x => x.Ejercicio_contable)
            {
                HierarchyDisplayName = "Ejercicio contable",
                LevelDescriptors =
                {
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Ejercicio_contable == null ? "(sin ejercicio)" : x.Ejercicio_contable.Value.ToString(), "Ejercicio",
                        x => x.Ejercicio_contable ?? (short)0),
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Mes_ejercicio == null ? "(sin ejercicio)" : x.Mes_ejercicio.Value.ToString("00") + " " + x.Nombre_mes, "Mes del ejercicio",
                        x => x.Mes_ejercicio ?? 0)
                }
            };
            var porMesDelEjercicio = new HierarchyDescriptor<V_LineasVentasCuboDto>(x => x.Mes_ejercicio)
            {
                HierarchyDisplayName = "Mes del ejercicio",
                LevelDescriptors =
                {
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Mes_ejercicio == null ? "(sin ejercicio)" : x.Mes_ejercicio.Value.ToString("00") + " " + x.Nombre_mes, "Mes del ejercicio",
                        x => x.Mes_ejercicio ?? 0)
                }
            };
            // The empresa hierarchy and the two group hierarchies replace missing descriptions
            // with a placeholder member, so those lines still appear in the totals.
            var jerarquiaEmpresa = new HierarchyDescriptor<V_LineasVentasCuboDto>(x => x.Desc_empresa)
            {
                HierarchyDisplayName = "Empresa",
                LevelDescriptors =
                {
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Desc_empresa ?? "(sin empresa)", "Empresa")
                }
            };
            var jerarquiaGrupo = new HierarchyDescriptor<V_LineasVentasCuboDto>(x => x.Desc_grupo)
            {
                HierarchyDisplayName = "Grupo artículo",
                LevelDescriptors =
                {
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Desc_grupo ?? "Sin grupo", "Grupo artículo")
                }
            };
            var jerarquiaGrupoPersona = new HierarchyDescriptor<V_LineasVentasCuboDto>(x => x.Desc_grupo_persona)
            {
                HierarchyDisplayName = "Grupo persona",
                LevelDescriptors =
                {
                    CreateLevel<V_LineasVentasCuboDto>(x => x.Desc_grupo_persona ?? "Sin grupo", "Grupo persona")
                }
            };

            // A hierarchy is added only when its fields can hold data for the current detail
            // level, using the same flags as the dimension list. The order of the additions is the
            // order passed to ucCubo.
            var listHierarchies = new List<HierarchyDescriptor>();
            if (grano0)
            {
                listHierarchies.Add(porNumDoc);
            }
            if (grano1)
            {
                listHierarchies.Add(hierarchies);
            }
            if (!grano3)
            {
                listHierarchies.Add(porEjercicio);
                listHierarchies.Add(porMesDelEjercicio);
            }
            if (grano1)
            {
                listHierarchies.Add(porNombreMes);
                listHierarchies.Add(porDiaSemana);
            }
            if (porDireccion)
            {
                listHierarchies.Add(porPaisProvinciaPoblacion);
            }
            if (!grano3)
            {
                listHierarchies.Add(porMes);
            }
            if (porEmpresa)
            {
                listHierarchies.Add(jerarquiaEmpresa);
            }
            if (porGrupo)
            {
                listHierarchies.Add(jerarquiaGrupo);
            }
            if (porGrupoPersona)
            {
                listHierarchies.Add(jerarquiaGrupoPersona);
            }

            // Called once from the constructor with no request, and again after each successful
            // search before Mostrar receives the new list.
            ucCubo.ConfigurarCubo(meta, listHierarchies, typeof(V_LineasVentasCuboDto));
        }

        /// <summary>
        /// The member expression and name are always set; the order key and display format only
        /// when given, so omitted arguments keep the descriptor's own defaults.
        /// </summary>
        private static HierarchyLevelDescriptor CreateLevel<T>(Expression<Func<T, object>> expr, string nombre, Expression<Func<T, object>> orden = null, string formato = null)
        {
            HierarchyLevelDescriptor nivel = new HierarchyLevelDescriptor(expr, nombre);
            if (orden != null)
            {
                nivel.OrderByKeyExpression = orden;
            }
            if (formato != null)
            {
                nivel.DisplayFormat = formato;
            }
            return nivel;
        }

        /// <summary>
        /// Turns a preset into a from-to range based on today's date at the moment of selection.
        /// "Fechas desde-hasta" keeps the editors' current values and enables them; every other
        /// preset overwrites them and disables editing. When no accounting year is found, the
        /// method returns before touching the editors, so the previous range and enabled state
        /// remain.
        /// </summary>
        private void CboPeriodo_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            PeriodoPresetItem item = cboPeriodo.SelectedItem as PeriodoPresetItem;
            if (item == null)
            {
                return;
            }

            DateTime hoy = DateTime.Today;
            DateTime? desde = null, hasta = null;
            bool personalizado = item.Preset == PeriodoPresetEnum.Personalizado;
            switch (item.Preset)
            {
                case PeriodoPresetEnum.Hoy:
                    desde = hoy;
                    hasta = hoy;
                    break;
                case PeriodoPresetEnum.EsteMes:
                    desde = new DateTime(hoy.Year, hoy.Month, 1);
                    hasta = hoy;
                    break;
                case PeriodoPresetEnum.MesAnterior:
                    {
                        // Starts from the first day of the current month moved back one month, and
                        // ends one month later minus one day. In March this gives the first and
                        // the 28th or 29th of February.
                        DateTime primero = new DateTime(hoy.Year, hoy.Month, 1).AddMonths(-1);
                        desde = primero;
                        hasta = primero.AddMonths(1).AddDays(-1);
                        break;
                    }
                case PeriodoPresetEnum.TrimestreActual:
                    {
                        // First month of the current quarter: for May, ((5-1)/3)*3+1 = 4, so the
                        // range runs from the first of April to today.
                        int mesTrimestre = ((hoy.Month - 1) / 3) * 3 + 1;
                        desde = new DateTime(hoy.Year, mesTrimestre, 1);
                        hasta = hoy;
                        break;
                    }
                case PeriodoPresetEnum.AnyoEnCurso:
                    desde = new DateTime(hoy.Year, 1, 1);
                    hasta = hoy;
                    break;
                case PeriodoPresetEnum.AnyoAnterior:
                    desde = new DateTime(hoy.Year - 1, 1, 1);
                    hasta = new DateTime(hoy.Year - 1, 12, 31);
                    break;
                case PeriodoPresetEnum.Ultimos12Meses:
                    // Twelve months back plus one day, so the range covers one year ending today:
                    // on the 15th of a month it starts on the 16th of that month a year earlier.
                    desde = hoy.AddMonths(-12).AddDays(1);
                    hasta = hoy;
                    break;
                case PeriodoPresetEnum.EjercicioContable:
                case PeriodoPresetEnum.EjercicioAnterior:
                    {
                        // Both accounting presets use GetEjercicio; only the previous one passes
                        // true.
                        Asientos_ejercicio_contableDto ej = GetEjercicio(item.Preset == PeriodoPresetEnum.EjercicioAnterior);
                        if (ej == null)
                        {
                            MessageBox.Show("No hay ejercicios contables definidos para ese periodo.");
                            return;
                        }
                        // The range is taken exactly as stored on the accounting year record.
                        desde = ej.fecha_inicio;
                        hasta = ej.fecha_fin;
                        break;
                    }
            }

            if (!personalizado)
            {
                dteDesde.Value = desde;
                dteHasta.Value = hasta;
            }
            dteDesde.IsEnabled = personalizado;
            dteHasta.IsEnabled = personalizado;
        }

        // El ejercicio contable actual (con fecha de hoy dentro) o el inmediatamente anterior.
        private Asientos_ejercicio_contableDto GetEjercicio(bool anterior)
        {
            // The list is loaded once and ordered by fecha_inicio, and the LastOrDefault calls
            // below rely on that order. Any load error returns null, which makes the caller show
            // its "no accounting years" message.
            try
            {
                if (_ejercicios == null)
                {
                    _ejercicios = OAS.Uow.AsientosEjercicioContable.GetAll().OrderBy(x => x.fecha_inicio).ToList();
                }
            }
            catch (Exception)
            {
                return null;
            }

            DateTime hoy = DateTime.Today;
            // When no year contains today, the year with the latest start is used. For the
            // previous year, the result is the last year starting before the chosen one. With
            // years A, B and C in start order and today inside B, anterior returns A; with A
            // chosen it returns null.
            Asientos_ejercicio_contableDto actual = _ejercicios.FirstOrDefault(x => x.fecha_inicio <= hoy && x.fecha_fin >= hoy)
                ?? _ejercicios.LastOrDefault(); // sin ejercicio vigente hoy: el más reciente de todos modos
            if (actual == null)
            {
                return null;
            }
            return anterior
                ? _ejercicios.Where(x => x.fecha_inicio < actual.fecha_inicio).LastOrDefault()
                : actual;
        }

        /// <summary>
        /// Maps the radio buttons to GranoFecha codes: documento 0, mes 2, sin fecha 3, and
        /// anything else, including the day button, 1.
        /// </summary>
        private byte GranoSeleccionado
        {
            get
            {
                if (rbDocumento.IsChecked == true)
                {
                    return 0;
                }
                if (rbMes.IsChecked == true)
                {
                    return 2;
                }
                if (rbSinFecha.IsChecked == true)
                {
                    return 3;
                }
                return 1; // día
            }
        }

        // "Por documento" marca y bloquea persona, artículo, centro, dirección, empresa y serie.
        private void RbDetalle_Checked(object sender, RoutedEventArgs e)
        {
            if (chkPersona == null || chkSerie == null) // se ejecuta mientras se construyen los RadioButtons
            {
                return;
            }
            // Leaving document mode re-enables the entity boxes but leaves them ticked, so the
            // user starts from every entity selected.
            bool porDocumento = rbDocumento.IsChecked == true;
            if (porDocumento)
            {
                chkPersona.IsChecked = true;
                chkArticulo.IsChecked = true;
                chkCentro.IsChecked = true;
                chkDireccion.IsChecked = true;
                chkEmpresa.IsChecked = true;
                chkSerie.IsChecked = true;
            }
            chkPersona.IsEnabled = !porDocumento;
            chkArticulo.IsEnabled = !porDocumento;
            chkCentro.IsEnabled = !porDocumento;
            chkDireccion.IsEnabled = !porDocumento;
            chkEmpresa.IsEnabled = !porDocumento;
            chkSerie.IsEnabled = !porDocumento;
        }

        /// <summary>
        /// Checks the inputs, builds the request, then loads. Inside the try block the search
        /// button is disabled and the wait cursor shown; finally restores both, even on the early
        /// return after the warning. Exceptions from either awaited call are caught here, shown in
        /// a message box, and clear the info label.
        /// </summary>
        private async void BtnBuscar_Click(object sender, RoutedEventArgs e)
        {
            // Both dates must be valid. Presets fill them, while "Fechas desde-hasta" leaves them
            // to the user.
            if (!dteDesde.Value.ToDateTimeNullable().EsFechaValida() || !dteHasta.Value.ToDateTimeNullable().EsFechaValida())
            {
                MessageBox.Show("Indique las fechas desde y hasta.");
                return;
            }
            // A ticked group box needs a class item selected. "(sin clase)" counts as a selection,
            // so its null Codigo can be sent.
            if (chkGrupo.IsChecked == true && !(cboClaseGrupo.SelectedItem is ClaseGrupoItem))
            {
                MessageBox.Show("Indique la clase de grupo de artículos por la que agrupar.");
                return;
            }
            if (chkGrupoPersona.IsChecked == true && !(cboClaseGrupoPersona.SelectedItem is ClaseGrupoItem))
            {
                MessageBox.Show("Indique la clase de grupo de personas por la que agrupar.");
                return;
            }

            // Each check box goes into the request as ticked or not. ListaCentros is null when no
            // centre is chosen, and both class codes are read even when their box is unticked.
            var peticion = new FiltroCuboVentasDto
            {
                Filtro = new FiltroBusquedaServicio
                {
                    FechaInicio = dteDesde.Value.ToDateTime(),
                    FechaFin = dteHasta.Value.ToDateTime(),
                    ListaCentros = GetCentrosSeleccionados()
                },
                GranoFecha = GranoSeleccionado,
                PorPersona = chkPersona.IsChecked == true,
                PorArticulo = chkArticulo.IsChecked == true,
                PorCentro = chkCentro.IsChecked == true,
                PorDireccion = chkDireccion.IsChecked == true,
                PorEmpresa = chkEmpresa.IsChecked == true,
                PorSerie = chkSerie.IsChecked == true,
                PorGrupo = chkGrupo.IsChecked == true,
                ClaseGrupo = (cboClaseGrupo.SelectedItem as ClaseGrupoItem)?.Codigo,
                PorGrupoPersona = chkGrupoPersona.IsChecked == true,
                ClaseGrupoPersona = (cboClaseGrupoPersona.SelectedItem as ClaseGrupoItem)?.Codigo
            };

            try
            {
                btnCalcular.IsEnabled = false;
                Cursor = Cursors.Wait;
                lblInfo.Text = "Cargando...";

                // Avisos previos a la consulta de las líneas, sólo si se va a agrupar por grupo o por grupo de personas.
                string textoAviso = "";
                // The extra warning query runs only when grouping by article or person group.
                // Warnings with no elements in the class are dropped.
                if (peticion.PorGrupo || peticion.PorGrupoPersona)
                {
                    List<AvisoGruposCuboVentasDto> avisos = (await OAS.Uow.V_LineasVentas.GetCuboAvisoGruposAsync(peticion)).Where(a => a.Elementos_clase > 0).ToList();
                    if (avisos.Count > 0)
                    {
                        // One paragraph per warning, with counts and the extra base amount. A
                        // warning of type "personas" is named after the person class; any other
                        // type after the article class.
                        string mensaje = string.Join(Environment.NewLine + Environment.NewLine, avisos.Select(a =>
                        {
                            string descripcionClase = a.Tipo == "personas" ? (cboClaseGrupoPersona.SelectedItem as ClaseGrupoItem)?.Descripcion : (cboClaseGrupo.SelectedItem as ClaseGrupoItem)?.Descripcion;
                            return $"En la clase \"{descripcionClase}\" hay {a.Elementos_clase:N0} {a.Tipo} con más de un grupo ({a.Elementos_periodo:N0} con ventas en el periodo consultado)." + Environment.NewLine +
                                $"Sus líneas de venta se repetirán una vez por cada grupo adicional: {a.Lineas_repetidas:N0} líneas repetidas y {a.Importe_base_de_mas:N2} de importe base contados de más.";
                        }));
                        // Two warnings mean both groupings are active, so the repeated lines
                        // multiply.
                        if (avisos.Count > 1)
                        {
                            mensaje += Environment.NewLine + Environment.NewLine + "Con grupos de artículos y de personas a la vez el efecto se multiplica, no se suma.";
                        }
                        // No is the default button. Any answer other than Yes clears the label and
                        // returns, and finally still re-enables the button.
                        if (MessageBox.Show(mensaje + Environment.NewLine + Environment.NewLine + "Los totales del cubo NO cuadrarán con la facturación. ¿Desea continuar?",
                            "Grupos con varias asignaciones", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
                        {
                            lblInfo.Text = "";
                            return;
                        }
                        // Suffix kept on the info label after loading so the inflated totals stay
                        // flagged, for example "personas con varios grupos" for a warning of that
                        // type.
                        textoAviso = " | ⚠ Totales inflados por " + string.Join(" y ", avisos.Select(a => a.Tipo + " con varios grupos"));
                    }
                }

                // _listaCubo and _ultimaPeticion are stored before the grid gets its new
                // DataSource. A ConfiguracionAplicada handler run from that assignment therefore
                // already sees the new lines and request.
                List<V_LineasVentasCuboDto> lista = (await OAS.Uow.V_LineasVentas.GetCuboAsync(peticion)).ToList();
                _listaCubo = lista;
                _ultimaPeticion = peticion;

                // The grid columns are adjusted, then the cube is reconfigured for the new detail
                // level before it receives the list, and the panels swap to the results.
                DataGridVentas.DataSource = lista;
                AplicarVisibilidadColumnas(peticion);
                ConfigurarMetadataCubo(peticion);
                ucCubo.Mostrar(lista);
                // The total counts null Importe_base values as zero, the same figure
                // RefrescarOrigenCubo shows in unfiltered mode.
                lblInfo.Text = $"{lista.Count:N0} líneas | Importe base: {lista.Sum(x => x.Importe_base ?? 0):N2}" + textoAviso;
                lblResumen.Text = TextoResumen(peticion);
                MostrarResultado(true);
            }
            catch (Exception ex)
            {
                lblInfo.Text = "";
                MessageBox.Show("Error al cargar las ventas: " + ex.Message);
            }
            finally
            {
                btnCalcular.IsEnabled = true;
                Cursor = null;
            }
        }

        // Intercambia el panel de filtros (criterios) y el de resultado (cubo).
        private void MostrarResultado(bool resultado)
        {
            pnlFiltros.Visibility = resultado ? Visibility.Collapsed : Visibility.Visible;
            pnlResultado.Visibility = resultado ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Returns to the criteria panel. The loaded data and the cube are kept until the next
        /// search replaces them.
        /// </summary>
        private void BtnVolver_Click(object sender, RoutedEventArgs e)
        {
            MostrarResultado(false);
        }

        /// <summary>
        /// Builds the one-line summary shown above the results: period name and dates, centres,
        /// detail level and entity list, joined by a middle dot. It reads the combo selections at
        /// call time, so it describes the controls as they are right after the search.
        /// </summary>
        private string TextoResumen(FiltroCuboVentasDto peticion)
        {
            var partes = new List<string>();

            string nombrePeriodo = (cboPeriodo.SelectedItem as PeriodoPresetItem)?.Descripcion;
            partes.Add($"{nombrePeriodo}: {peticion.Filtro.FechaInicio:dd/MM/yyyy} - {peticion.Filtro.FechaFin:dd/MM/yyyy}");

            List<string> nombresCentros = cboCentros.SelectedItems.OfType<CentrosDto>().Select(c => c.Descripcion).ToList();
            partes.Add(nombresCentros.Count == 0 ? "Todos los centros" : "Centros: " + string.Join(", ", nombresCentros));

            // GranoFecha is cast to GranoCuboVentasEnum, and any value that matches none of the
            // three cases gets "Por día".
            switch ((GranoCuboVentasEnum)peticion.GranoFecha)
            {
                case GranoCuboVentasEnum.Documento:
                    partes.Add("Por documento");
                    break;
                case GranoCuboVentasEnum.Mes:
                    partes.Add("Por mes");
                    break;
                case GranoCuboVentasEnum.SinFecha:
                    partes.Add("Sin fecha");
                    break;
                default:
                    partes.Add("Por día");
                    break;
            }

            // Same entity rule as the cube: document mode lists all six base entities. Groups
            // appear only when requested, with the chosen class description in brackets.
            bool grano0 = peticion.GranoFecha == 0; // Por documento
            var entidades = new List<string>();
            if (grano0 || peticion.PorPersona) entidades.Add("Persona");
            if (grano0 || peticion.PorArticulo) entidades.Add("Artículo");
            if (grano0 || peticion.PorCentro) entidades.Add("Centro");
            if (grano0 || peticion.PorDireccion) entidades.Add("Dirección");
            if (grano0 || peticion.PorEmpresa) entidades.Add("Empresa");
            if (grano0 || peticion.PorSerie) entidades.Add("Serie");
            if (peticion.PorGrupo) entidades.Add("Grupo artículo (" + (cboClaseGrupo.SelectedItem as ClaseGrupoItem)?.Descripcion + ")");
            if (peticion.PorGrupoPersona) entidades.Add("Grupo persona (" + (cboClaseGrupoPersona.SelectedItem as ClaseGrupoItem)?.Descripcion + ")");
            // In day, month or no-date mode with no entity ticked, the summary says "Sin
            // agrupaciones".
            partes.Add(entidades.Count == 0 ? "Sin agrupaciones" : "Agrupado por " + string.Join(", ", entidades));

            return string.Join("   ·   ", partes);
        }

        // Muestra las columnas de cada entidad según el modo y oculta las que se han quedado sin valor con el
        // resultado actual.
        private void AplicarVisibilidadColumnas(FiltroCuboVentasDto peticion)
        {
            // Without a field layout there are no columns to change; the ConfiguracionAplicada
            // handler calls this method again after the grid reports its configuration.
            if (DataGridVentas.FieldLayouts.Count == 0)
            {
                return;
            }
            FieldCollection fields = DataGridVentas.FieldLayouts[0].Fields;

            void SetVisible(string nombre, bool visible)
            {
                Field field = fields.FirstOrDefault(x => x.Name == nombre);
                if (field != null)
                {
                    field.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                }
            }

            // First pass: date columns follow the detail level, entity columns their box or
            // document mode, and group columns only their own box. Fields not named here keep
            // their current visibility, and SetVisible ignores names that are absent from the
            // layout.
            bool grano0 = peticion.GranoFecha == 0; // Por documento
            bool grano3 = peticion.GranoFecha == 3; // Sin fecha
            bool grano1 = grano0 || peticion.GranoFecha == 1; // Por documento o por día

            SetVisible("Fecha_hora", grano1);
            SetVisible("Año", !grano3);
            SetVisible("Mes", !grano3);
            SetVisible("Nombre_mes", !grano3);
            SetVisible("Nombre_dia", grano1);
            SetVisible("Ejercicio_contable", !grano3);
            SetVisible("Mes_ejercicio", !grano3);
            SetVisible("SerieTipoDoc", peticion.PorSerie || grano0);
            SetVisible("Serie", peticion.PorSerie || grano0);
            SetVisible("Desc_serie", peticion.PorSerie || grano0);
            SetVisible("Numero", grano0);
            SetVisible("Fk_cliente", peticion.PorPersona || grano0);
            SetVisible("NombreCompleto", peticion.PorPersona || grano0);
            SetVisible("Fk_articulo", peticion.PorArticulo || grano0);
            SetVisible("Articulo_descripcion", peticion.PorArticulo || grano0);
            SetVisible("Desc_articulo_agrupacion", peticion.PorArticulo || grano0);
            SetVisible("Desc_centro", peticion.PorCentro || grano0);
            SetVisible("Desc_empresa", peticion.PorEmpresa || grano0);
            SetVisible("Desc_grupo", peticion.PorGrupo);
            SetVisible("Desc_grupo_persona", peticion.PorGrupoPersona);
            SetVisible("Pais", peticion.PorDireccion || grano0);
            SetVisible("Provincia", peticion.PorDireccion || grano0);
            SetVisible("Poblacion", peticion.PorDireccion || grano0);

            // The empty-column pass needs loaded data, so before the first search only the mode
            // rules apply.
            if (_listaCubo == null)
            {
                return;
            }
            // Second pass: each visible non-measure field is matched by name to a property of the
            // line type, and the column is collapsed when no loaded line has a non-blank text
            // value for it. Values are compared through ToString, so a numeric 0 counts as a value
            // while null or whitespace does not. All loaded lines are checked, not only the
            // grid-filtered ones, and fields with no matching property are left alone.
            foreach (Field field in fields)
            {
                if (string.IsNullOrEmpty(field.Name) || field.Visibility != Visibility.Visible || MedidasGrid.Contains(field.Name))
                {
                    continue;
                }
                PropertyInfo prop = typeof(V_LineasVentasCuboDto).GetProperty(field.Name);
                if (prop == null)
                {
                    continue;
                }
                bool tieneValor = _listaCubo.Any(x => !string.IsNullOrWhiteSpace(prop.GetValue(x)?.ToString()));
                if (!tieneValor)
                {
                    field.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Returns the codes of the chosen centres, or null rather than an empty list when none is
        /// selected.
        /// </summary>
        private List<int> GetCentrosSeleccionados()
        {
            var lista = new List<int>();
            foreach (object item in cboCentros.SelectedItems)
            {
                if (item is CentrosDto centro)
                {
                    lista.Add(centro.Codigo);
                }
            }
            return lista.Count > 0 ? lista : null;
        }

        /// <summary>
        /// Stores the menu name, which already notifies ESTADO through MenuName, and then lets
        /// ESTADO apply the security for it.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        void IFormControl.IniciaDatos()
        {
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Exports the flat grid, not the cube, using the shared Excel options.
        /// </summary>
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(DataGridVentas, OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(DataGridVentas);
        }

        /// <summary>
        /// Prints the flat grid, passing an empty string.
        /// </summary>
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            DataGridVentas.ImprimirGrid("");
        }

        /// <summary>
        /// Each activation notifies ESTADO that its state changed.
        /// </summary>
        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        // Suelta los datos del grid y el contexto al cerrar.
        public void OnClose()
        {
            DataGridVentas.DataSource = null;
            DataContext = null;
        }

        /// <summary>
        /// ToString returns Descripcion, so the period combo shows each preset's description text.
        /// </summary>
        private class PeriodoPresetItem
        {
            public PeriodoPresetEnum Preset { get; set; }

            public string Descripcion { get; set; }

            public override string ToString()
            {
                return Descripcion;
            }
        }

        /// <summary>
        /// Combo item for a group class; a null Codigo marks the "(sin clase)" entry added by
        /// ItemsClaseGrupo.
        /// </summary>
        private class ClaseGrupoItem
        {
            public string Codigo { get; set; }

            public string Descripcion { get; set; }
        }

        /// <summary>
        /// Preset keys tested by CboPeriodo_SelectedItemChanged; Personalizado is the only one that
        /// enables the date editors.
        /// </summary>
        private enum PeriodoPresetEnum
        {
            Hoy,
            EsteMes,
            MesAnterior,
            TrimestreActual,
            AnyoEnCurso,
            AnyoAnterior,
            Ultimos12Meses,
            EjercicioContable,
            EjercicioAnterior,
            Personalizado
        }
    }
}
