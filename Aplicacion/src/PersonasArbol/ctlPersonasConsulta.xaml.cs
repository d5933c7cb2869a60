using BelteFen;
using CalreNix;
using MilaRo.DataModel.Repository;
using Aplicacion.Controls;
using Aplicacion.Controls.Consulta;
using Aplicacion.Model;
using Globales;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.PersonasArbol
{
    /// <summary>
    /// Consulta de personas en pestañas, cada una con su grid propio; solo carga la pestaña
    /// activa. Lleva su propia barra de progreso.
    /// </summary>
    public partial class ctlPersonasConsulta : UserControl, IProgresoConsulta
    {
        public event EventHandler<string> AbrirPersona;
        public event EventHandler GridActivoCambiado;
        /// <summary>Se dispara cuando la consulta deja de estar cargando.</summary>
        public event EventHandler CargaTerminada;

        // Colecciones no mapeadas, para pedir por selector solo las columnas de cada pestaña.
        public const string EntitySet = "V_Personas";
        public const string SelectReducido = "Codigo,Codigo_secundario,NombreCompleto,Socio,Cliente,Proveedor,Transportista,Representante,"
            + "Tipo_identificacion,Identificacion,Fecha_alta,Fecha_modificacion,Fecha_baja,Estado_descripcion,"
            + "Telefono_particular,Telefono_trabajo,Movil,Email1,Notas,Fk_forma_pago_cliente,Fk_forma_pago_proveedor";
        private const string ColumnasDirecciones = "Id_numero,Codigo_persona,NombreCompleto,Descripcion,Via_publica,Desc_via_publica,Direccion,Numero,"
            + "Bloque,Escalera,Piso,Puerta,Municipio,Codigo_postal,Fiscal_habitual,Envio_habitual,Dir_postal_facturas,Predeterminada,"
            + "fk_comarca,fk_provincia,fk_pais,Cae,Telefono,email,Notas,Direccion2,Descripcion2,Pais,Comarca,Provincia,Warehouse,Rc,Vat,"
            + "Nombre,Email1,DOs,Telefono_particular,Telefono_trabajo,Identificacion,Estado_descripcion,Codigo_chep,Codigo";
        private const string ColumnasGrupos = "Codigo_grupo,Desc_grupo,Codigo,Razon_social,NombreCompleto,Persona_juridica,Socio,Tercero,Cliente,Proveedor,Es_acreedor,Transportista,Representante,Entidad,"
            + "Cliente_seccion_credito,Nombre,Apellido1,Apellido2,Tipo_identificacion,Identificacion,Fecha_alta,Fecha_modificacion,Fecha_baja,Fecha_nacimiento,"
            + "Iban_cliente,Estado_codigo,Estado_descripcion,Estado_civil_codigo,Estado_civil_desc,Sexo_codigo,Hijos,Telefono_particular,Telefono_trabajo,Movil,"
            + "Fax,Email1,Email2,Web,Cuenta_twitter,Cuenta_facebook,Grupo_iva_emitido,Grupo_iva_recibido,Notas,Cuenta_predeterminada,"
            + "Codigo_barras,Op_agricultura_eco,Divisa,Cuenta_contable_cliente,Cuenta_contable_proveedor,Fk_cc_efectos_pendientes_cliente,"
            + "Fk_cc_efectos_pendientes_proveedor,Tarifa_habitual,Tags,Fk_grupo_cont_ingresos,Fk_grupo_cont_gastos,Fk_forma_pago_cliente,Fk_forma_pago_proveedor,"
            + "Nuestro_cod_proveedor,Nuestro_cod_cliente,Fk_idioma,Fk_incoterm,Fk_representante1,Fk_representante2,Fk_representante3,Fk_representante4,Fk_representante5,"
            + "Descuento_pp,Descuento_esp,Regimen_ss_codigo,Regimen_ss,Tipo_facturacion,Tipo_facturacion_desc,"
            + "Fk_transportista_habitual,Fk_portes,Fk_grupo_dto_cliente,Fk_grupo_dto_proveedor,Fk_grupo_persona,"
            + "Dia_pago1,Codigo_externo,Codigo_secundario,Dia_pago2,Dia_pago3,Codigo_socio_colaborador,"
            + "Fk_serie_liquidacion,Contador_facturas_liq,Fk_cargo_habitual,Porcentaje_IRPF,Aplicacion_IRPF,Admite_factura_electronica,"
            + "Correo_electronico_facturas,Ruta_transporte,Tarifa_tpv,Fk_c_contable_cliente_tpv,Fk_banco_habitual_cliente,Fk_banco_habitual_proveedor,"
            + "Permiso_access_olives,Envio_via_publica,Envio_dir_descripcion,Envio_direccion,Envio_numero,Envio_piso,Envio_puerta,"
            + "Envio_municipio,Envio_codigo_postal,Envio_comarca,Envio_provincia,Fiscal_via_publica,Fiscal_dir_descripcion,"
            + "Fiscal_direccion,Fiscal_numero,Fiscal_piso,Fiscal_puerta,Fiscal_municipio,Fiscal_codigo_postal,Fiscal_comarca,Fiscal_provincia,Fiscal_pais,"
            + "Fk_serie_fac_venta,Fk_serie_ped_venta,Fk_serie_alb_venta,Fk_serie_pres_venta,Fk_serie_ped_compra,Fk_serie_alb_compra,Fk_serie_fac_compra,Fk_serie_hoja_carga,"
            + "Num_carnet_aplicador,Dni_propietario_carnet_aplicador,Fecha_caducidad_carnet_aplicador,Albaran_valorado,Ped_venta_valorado,Ped_compra_valorado,"
            + "Codigo_cyc,Fk_tipo_cyc,Desc_tipo_cyc,Riesgo_concedido,"
            + "Cliente_interno,Usuario,NombreOperario,Fk_operario,Cuenta_contable_ventas,Cuenta_contable_compras,Idioma_reportes";

        private const string ColumnasSocios = "Id,Fk_persona,NombreCompleto,Fk_persona_relacionada,NombreCompletoRelacionada,Num_socio,Fk_seccion,Desc_seccion,Tipo_socio,Importe_aportacion,Fecha_alta,Fecha_baja,Motivo_baja,Notas,"
            + "Fiscal_direccion,Fiscal_municipio,Identificacion,Estado_codigo,Estado_descripcion,Desc_motivo_baja,Email1,Email2,Telefono_particular,Telefono_trabajo,Movil,Tipo_identificacion";

        private const string ColumnasTarjetas = "Codigo,NombreCompleto,Tipo_identificacion,Identificacion,Telefono1,Email1,Fiscal_municipio,Fiscal_direccion,"
            + "Tipo,Numero_tarjeta,Fecha_alta,Fecha_baja,Caducidad_MMAA";

        private const string ColumnasCuentas = "Codigo_persona,NombreCompleto,Codigo,Entidad,Desc_entidad,Descripcion,Iban,Bic,S_credito,Cuenta,Predeterminada,"
            + "GruposPersona,NombresGruposPersona,Email1,Telefono1,Telefono2";

        private const string ColumnasCuotas = "Fk_persona,NombreCompleto,GruposPersona,NombresGruposPersona,Fk_articulo,Desc_articulo,Codigo_externo,Descripcion,"
            + "Cantidad_facturar,Precio,Fecha_alta,Fecha_baja,Referencia,Ultimo_periodo_facturado";

        /// <summary>“Todos”: un tamaño de página que no se alcanza, para traerlo todo en una sola llamada.</summary>
        private const int TodosEnUnaLlamada = 100000000;

        private TipoPersona _tipo;
        private string _filtroEnCurso;
        private Dictionary<string, string> _parametrosEnCurso;
        /// <summary>Los códigos del conjunto, pedidos poco a poco, para repartir la carga en lotes.</summary>
        private List<string> _codigos;

        // Motivo de dirección fiscal a revisar, por persona. Se saca aparte, una sola llamada
        // por consulta, y solo con el prefiltro fiscalRevisar.
        private const string ColumnaMotivoFiscal = "Motivo_direccion_fiscal";
        private Dictionary<string, string> _motivosFiscal;

        /// <summary>
        /// Alta de la columna en el grid, detrás del nombre (o al final si no lo hay), para
        /// que se muestre como cualquier otra columna.
        /// </summary>
        private static void AnadirColumnaMotivoFiscal(XamDataGridExtension grid)
        {
            var layout = grid.FieldLayouts.FirstOrDefault();
            // The method can be called again. It does nothing without a layout or when the column
            // already exists.
            if (layout == null || layout.Fields.Any(f => f.Name == ColumnaMotivoFiscal)) { return; }
            var campo = new Infragistics.Windows.DataPresenter.Field
            {
                Name = ColumnaMotivoFiscal,
                Label = "Motivo dirección fiscal",
                // Oculta hasta que la consulta lleve el prefiltro fiscal.
                Visibility = Visibility.Collapsed
            };
            var nombre = layout.Fields.FirstOrDefault(f => f.Name == "NombreCompleto");
            if (nombre != null)
            {
                // Insert, not Add, so the column sits right after NombreCompleto.
                layout.Fields.Insert(layout.Fields.IndexOf(nombre) + 1, campo);
                return;
            }
            layout.Fields.Add(campo);
        }

        /// <summary>¿Se espera la columna (y, por tanto, el dato)? Solo con el prefiltro fiscal.</summary>
        private bool ConPrefiltroFiscal =>
            _parametrosEnCurso != null && _parametrosEnCurso.ContainsKey("fiscalRevisar");

        /// <summary>
        /// Su visibilidad sigue a la consulta: visible con el prefiltro, oculta si no, que las
        /// demás consultas no traen el dato.
        /// </summary>
        private void MostrarColumnaMotivoFiscal()
        {
            // Only these two grids show V_Personas rows. The secondary tabs never carry this
            // column.
            foreach (var grid in new[] { gridReducido, gridCompleto })
            {
                var campo = grid.FieldLayouts.SelectMany(l => l.Fields)
                    .FirstOrDefault(f => f.Name == ColumnaMotivoFiscal);
                if (campo != null)
                {
                    campo.Visibility = ConPrefiltroFiscal ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Pone el motivo en las filas cargadas, desde el mapa (traduce el código a su texto).
        /// El mapa se pide una vez por consulta y se reutiliza en la carga por bloques.
        /// </summary>
        private async Task RellenarMotivoFiscal(IEnumerable<V_PersonasDto> filas)
        {
            // Without the fiscal prefilter, nothing is fetched and the rows are left as they are.
            if (!ConPrefiltroFiscal || filas == null) { return; }
            var mapa = _motivosFiscal;
            if (mapa == null)
            {
                // Rows are grouped by code, ignoring case, and only the first reason of each code
                // is kept. This keeps ToDictionary from failing on duplicates.
                mapa = (await Task.Run(() => OAS.Uow.PersonasConsulta.DireccionFiscalRevisar()))
                    .GroupBy(r => r.Codigo, StringComparer.OrdinalIgnoreCase)
                    .ToDictionary(g => g.Key, g => PersonaDireccionFiscalRevisarDto.TextoMotivo(g.First().Motivo), StringComparer.OrdinalIgnoreCase);
                _motivosFiscal = mapa;
            }
            foreach (var p in filas)
            {
                // Codes missing from the map get null. This overwrites any value left in a reused
                // row.
                p.Motivo_direccion_fiscal = p.Codigo != null && mapa.TryGetValue(p.Codigo, out var texto) ? texto : null;
            }
        }

        /// <summary>Registra una pestaña de datos relacionados (se cargan al entrar en ella).</summary>
        private void Secundaria<T>(TabItem tab, XamDataGridExtension grid, string titulo, Func<T, string> codigo,
            Func<PersonasConsultaPeticionDto, IEnumerable<T>> pedir, string columnas) where T : class
        {
            // «Todas» en una sola llamada, como las principales.
            var lista = columnas.Split(',').ToList();
            // The page size is so large it is never reached, so each secondary tab loads in one
            // call. Its codes come from Tramo over the list that ContarCodigos built.
            _pestanas.Add(new Pestana<T>(tab, grid, titulo, codigo,
                new ConsultaODataColModel<T>(this, ContarCodigos, (skip, top, ultimo) =>
                    // Bloqueante: se va a una tarea y este método solo espera.
                    Task.Run(() => pedir(new PersonasConsultaPeticionDto { Codigos = Tramo(skip, top), Columnas = lista })),
                    "artículos"))
            { TamanoPagina = TodosEnUnaLlamada });
        }

        /// <summary>Las pestañas, para saber cuál está activa y poder pararla. Las secundarias se añaden al crearse.</summary>
        private readonly List<Pestana> _pestanas = new List<Pestana>();

        private readonly TextBlock txtNumReg;
        private readonly ProgressBar pbCarga;
        private readonly TextBlock txtEstado;
        private readonly Button btnCancelar;

        /// <summary>La pestaña activa (la primera, “Reducido”, si no hay ninguna seleccionada aún).</summary>
        private Pestana Activa => _pestanas.FirstOrDefault(p => ReferenceEquals(p.Tab, tabs.SelectedItem)) ?? _pestanas[0];

        public void Configurar(TipoPersona tipo, bool edicionDirecta, Aplicacion.Controls.FiltrosPerfil.CatalogoFiltros catalogo, bool puedePerfilesEmpresa)
        {
            _tipo = tipo;
            if (edicionDirecta) { ConfiguraEdicionDirecta(gridCompleto); }
            filtros.Configurar("Personas.Consulta", catalogo, puedePerfilesEmpresa, null);
            filtros.LimitarA(null, true);
        }

        /// <summary>Actualiza los orígenes de filtro.</summary>
        public void ActualizarCatalogo(Aplicacion.Controls.FiltrosPerfil.CatalogoFiltros catalogo)
        {
            filtros.ActualizarCatalogo(catalogo);
        }

        /// <summary>
        /// Firma de una consulta: el filtro y sus parámetros, ordenados por nombre.
        /// </summary>
        private static string Firma(string filtro, IDictionary<string, string> parametros)
        {
            // Parameters are sorted by key, so the same query gives the same signature whatever
            // the dictionary order. A null filter with no parameters gives "|".
            return (filtro ?? string.Empty) + "|" + string.Join("&", (parametros ?? new Dictionary<string, string>()).OrderBy(p => p.Key).Select(p => p.Key + "=" + p.Value));
        }

        private string FirmaActual()
        {
            Componer(filtros.Construir(), out var filtro, out var parametros);
            return Firma(filtro, parametros);
        }

        /// <summary>Avisa en cada pestaña si sus datos son de otra consulta (aún cargada, pero no de los filtros actuales).</summary>
        private void RefrescarAvisos()
        {
            var firmaActual = FirmaActual();
            foreach (var p in _pestanas)
            {
                // A tab that was never loaded (null signature) is not marked out of date. Only
                // tabs holding data from a different query are.
                p.Cabecera.Desactualizado = p.Firma != null && p.Firma != firmaActual;
            }
        }

        private void LimpiarConsulta()
        {
            foreach (var p in _pestanas)
            {
                // Each tab is cancelled before it is cleared, so a running load does not fill it
                // again.
                p.Cancelar();
                p.Limpiar();
                p.Firma = null;
            }
            RefrescarAvisos();
            txtNumReg.Text = string.Empty;
            txtEstado.Text = string.Empty;
            // Raised also on clear, so listeners update their state as if a load had finished.
            CargaTerminada?.Invoke(this, EventArgs.Empty);
        }

        public Aplicacion.Controls.XamDataGridExtension GridActivo => Activa.Grid;

        public bool TieneFilas => Activa.Filas > 0;

        public bool Cargando => _pestanas.Any(p => p.Cargando);

        /// <summary>Código de la fila activa, sea de la pestaña que sea.</summary>
        public string CodigoActivo
        {
            get
            {
                if (!(GridActivo.ActiveRecord is Infragistics.Windows.DataPresenter.DataRecord fila)) { return null; }
                return Activa.CodigoDe(fila.DataItem);
            }
        }

        /// <summary>
        /// Las filas marcadas, sin duplicados; si no hay ninguna, la activa.
        /// </summary>
        public List<string> CodigosSeleccionados
        {
            get
            {
                var activa = Activa;
                // Codes are compared ignoring case, so the same person selected twice counts once.
                // Empty codes are dropped.
                var codigos = activa.Grid.SelectedItems.Records.OfType<Infragistics.Windows.DataPresenter.DataRecord>()
                    .Select(r => activa.CodigoDe(r.DataItem))
                    .Where(c => !string.IsNullOrEmpty(c))
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .ToList();
                var activo = CodigoActivo;
                // The active row is used only when nothing is marked. The result can still be
                // empty.
                if (codigos.Count == 0 && !string.IsNullOrEmpty(activo)) { codigos.Add(activo); }
                return codigos;
            }
        }

        /// <summary>¿Está el código entre las filas cargadas? (para pedir antes de añadir a ciegas).</summary>
        public bool Contiene(string codigo)
        {
            var activa = Activa;
            // This searches only the loaded items of the active tab, not the server. A null code
            // gives false.
            return codigo != null && activa.Items.Any(i => string.Equals(activa.CodigoDe(i), codigo, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Sitúa la activa sobre un código: seleccionada y visible, con el desplazamiento que haga falta.</summary>
        public void ActivarCodigo(string codigo)
        {
            if (codigo == null) { return; }
            var activa = Activa;
            var grid = activa.Grid;
            var fila = grid.Records.OfType<Infragistics.Windows.DataPresenter.DataRecord>()
                .FirstOrDefault(r => string.Equals(activa.CodigoDe(r.DataItem), codigo, StringComparison.OrdinalIgnoreCase));
            // If the row is already active, it is not reassigned or scrolled again.
            if (fila == null || ReferenceEquals(grid.ActiveRecord, fila)) { return; }
            grid.ActiveRecord = fila;
            grid.BringRecordIntoView(fila);
        }

        public void Foco()
        {
            filtros.Foco();
        }

        public void ExportarExcel()
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(GridActivo, OAS.OpcionesExcel);
        }

        /// <summary>Filtro por rol según el tipo de persona de la consulta.</summary>
        public static string TerminoTipo(TipoPersona tipo)
        {
            switch (tipo)
            {
                case TipoPersona.Cliente: return "Cliente eq true";
                case TipoPersona.Proveedor: return "Proveedor eq true";
                case TipoPersona.Transportista: return "Transportista eq true";
                case TipoPersona.Representante: return "Representante eq true";
                case TipoPersona.Cliente_Seccion_Credito: return "Cliente_seccion_credito eq true";
                case TipoPersona.Socio: return "Socio eq true";
                case TipoPersona.Terceros: return "Tercero eq true";
                case TipoPersona.Es_acreedor: return "Es_acreedor eq true";
                case TipoPersona.ClienteProveedor: return "(Cliente eq true or Proveedor eq true)";
                default: return null; // Todos: sin filtro de rol
            }
        }

        /// <summary>
        /// Compone el filtro OData: el rol, el filtro de representante del usuario y el de los
        /// filtros elegidos; aparte, los parámetros de estos.
        /// </summary>
        private void Componer(FiltroOData filtro, out string filtroOData, out Dictionary<string, string> parametros)
        {
            var terminos = new List<string>();
            var tipo = TerminoTipo(_tipo);
            if (!string.IsNullOrEmpty(tipo)) { terminos.Add(tipo); }
            if (OAS.Usuari != null && OAS.Usuari.FiltroRepresentante && !string.IsNullOrEmpty(OAS.Usuari.CodigoRepresentante))
            {
                var rep = FiltroOData.Literal(OAS.Usuari.CodigoRepresentante);
                // With the representative filter, a user sees people that are not confidential,
                // people whose first representative is this user, and this user's own record.
                terminos.Add("(No_confidencial eq true or Fk_representante1 eq " + rep + " or Codigo eq " + rep + ")");
            }
            // El filtro (con sus parámetros del perfil) compuesto por el catálogo de filtros.
            if (filtro != null && filtro.Terminos.Count > 0)
            {
                terminos.Add(filtro.Filter);
            }
            // If there are no terms, the filter is an empty string, meaning no filter.
            filtroOData = string.Join(" and ", terminos);
            // The parameters are copied, so later changes to the filter object do not change the
            // query in progress.
            parametros = filtro != null ? new Dictionary<string, string>(filtro.Parametros) : new Dictionary<string, string>();
        }

        private async Task<long> Contar()
        {
            // Top 0 with conTotal asks only for the total, with no rows. A missing total is
            // counted as 0.
            var resultado = await OAS.Uow.ODataConsultaAsync<V_PersonasDto>(EntitySet, _filtroEnCurso, null, "Codigo", 0, count: true, parametrosExtra: _parametrosEnCurso);
            return resultado.Total ?? 0L;
        }

        private async Task<IEnumerable<V_PersonasDto>> Pagina(int top, string select, V_PersonasDto ultimo)
        {
            // Keyset por Codigo en lugar de Skip: cada página sigue a la última fila de la anterior.
            var filtro = _filtroEnCurso;
            if (ultimo != null)
            {
                // Keyset paging depends on the order by Codigo in the call below. Each page starts
                // after the last code of the previous page, so rows are neither repeated nor
                // skipped.
                var keyset = $"Codigo gt {FiltroOData.Literal(ultimo.Codigo)}";
                // The current filter is wrapped in parentheses because it can hold "or" terms,
                // such as the role or representative ones. Without them, "and" would bind only to
                // the last term.
                filtro = string.IsNullOrEmpty(filtro) ? keyset : "(" + filtro + ") and " + keyset;
            }
            var r = await OAS.Uow.ODataConsultaAsync<V_PersonasDto>(EntitySet, filtro, "Codigo", select, top, parametrosExtra: _parametrosEnCurso);
            await RellenarMotivoFiscal(r.Valor);
            return r.Valor;
        }

        /// <summary>
        /// Todos los códigos del conjunto, pedidos de 15.000 en 15.000 (solo la clave): de aquí
        /// salen el total y el reparto en lotes.
        /// </summary>
        private async Task<long> ContarCodigos()
        {
            var codigos = new List<string>();
            // Codes are read in pages of 15,000, ordered by Codigo. The loop stops at the first
            // short page. For example, 31,000 codes take three calls (skip 0, 15,000 and 30,000),
            // and the last returns 1,000. An exact multiple such as 30,000 takes one more call
            // that comes back empty.
            for (var skip = 0; ; skip += 15000)
            {
                var r = await OAS.Uow.ODataConsultaAsync<V_PersonasDto>(EntitySet, _filtroEnCurso, "Codigo", "Codigo", 15000, skip, count: false, parametrosExtra: _parametrosEnCurso);
                codigos.AddRange(r.Valor.Select(p => p.Codigo));
                if (r.Valor.Count < 15000) { break; }
            }
            // This list is what Tramo slices, so it must be replaced before any secondary tab asks
            // for its batches.
            _codigos = codigos;
            return codigos.Count;
        }

        private List<string> Tramo(int skip, int top)
        {
            return _codigos.Skip(skip).Take(top).ToList();
        }

        public async Task BuscarAsync()
        {
            // Con una consulta en marcha, en cualquier pestaña, se cancelan todas.
            if (Cargando) { foreach (var p in _pestanas) { p.Cancelar(); } }
            var activa = Activa;
            // The signature is taken from the query being run before the await. If the filters
            // change while it loads, the tab is still stamped with the query it actually holds.
            var vigente = Firma(_filtroEnCurso, _parametrosEnCurso);
            // The reason map is cleared before the load, so the first page of the new query
            // fetches it again. The later block pages reuse it.
            _motivosFiscal = null; // Con cada consulta, el motivo se vuelve a sacar
            MostrarColumnaMotivoFiscal();
            // Solo la activa; las demás, cuando se abra cada una.
            await activa.RefrescarAsync();
            activa.Firma = vigente;
            RefrescarAvisos();
            CargaTerminada?.Invoke(this, EventArgs.Empty);
        }

        private async void Filtros_Buscar(object sender, FiltroOData filtro)
        {
            // The composed filter is stored in the fields that Contar, Pagina and ContarCodigos
            // read. That is why it has to be set before the search.
            Componer(filtro, out _filtroEnCurso, out _parametrosEnCurso);
            await BuscarAsync();
        }

        private void BtnCancelar_Click(object sender, RoutedEventArgs e)
        {
            foreach (var p in _pestanas) { p.Cancelar(); }
        }

        void IProgresoConsulta.MostrarBuscando()
        {
            pbCarga.Visibility = Visibility.Visible;
            pbCarga.Maximum = 1d; pbCarga.Value = 0d;
            txtEstado.Text = "Buscando…";
            txtNumReg.Text = string.Empty;
            btnCancelar.Visibility = Visibility.Visible;
            filtros.Ocupado = true;
        }

        void IProgresoConsulta.MostrarProgreso(int cargados, long total)
        {
            // The maximum is kept at 1 or more, so the bar stays valid when the total is 0.
            pbCarga.Maximum = Math.Max(total, 1L);
            // Loaded rows are capped at the total, so the bar and the text never go past 100%.
            pbCarga.Value = Math.Min(cargados, total);
            txtEstado.Text = total == 0 ? "Sin personas" : string.Format("{0:N0} de {1:N0} personas", Math.Min(cargados, total), total);
            txtNumReg.Text = total == 0 ? string.Empty : string.Format("{0:N0} filas", cargados);
        }

        void IProgresoConsulta.CerrarProgreso()
        {
            pbCarga.Visibility = Visibility.Collapsed;
            btnCancelar.Visibility = Visibility.Collapsed;
            filtros.Ocupado = false;
            // "Sin personas" stays visible after closing. Any other status is cleared.
            if (txtEstado.Text != "Sin personas") { txtEstado.Text = string.Empty; }
        }

        private void Tabs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from the grids and editors inside the tabs. Only a
            // change coming from the TabControl itself is handled.
            if (!(e.Source is TabControl)) { return; }
            // Mientras carga, el número de filas lo pone el progreso.
            if (!Cargando)
            {
                var filas = Activa.Filas;
                txtNumReg.Text = filas > 0 ? string.Format("{0:N0} filas", filas) : string.Empty;
                txtEstado.Text = string.Empty;
            }
            GridActivoCambiado?.Invoke(this, EventArgs.Empty);
        }

        private void Grid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var grid = sender as XamDataGrid;
            // Nothing opens when there is no data record, or while a cell is being edited, so the
            // double-click stays with the editor.
            if (grid == null || !OAS.EsDataRecord(grid.ActiveRecord) || (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode)) { return; }
            e.Handled = true;
            Abrir();
        }

        private void Grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Handled in PreviewKeyDown so Enter opens the person before the grid uses the key
            // itself.
            if (e.Key != Key.Return && e.Key != Key.Enter) { return; }
            var grid = sender as XamDataGrid;
            if (grid == null || !OAS.EsDataRecord(grid.ActiveRecord) || (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode)) { return; }
            e.Handled = true;
            Abrir();
        }

        private void Abrir()
        {
            var codigo = CodigoActivo;
            if (codigo != null) { AbrirPersona?.Invoke(this, codigo); }
        }

        /// <summary>
        /// El objetivo de la actualización masiva según la pestaña activa:
        /// «Reducido», «Completo» o «Direcciones»; las demás, con un motivo.
        /// </summary>
        public ObjetivoActMasiva PreparaActMasiva(out string motivo)
        {
            motivo = null;
            var activa = Activa;
            // A bulk update is refused while this tab is still loading, since its row set is not
            // final yet.
            if (activa.Cargando) { motivo = "Espere a que termine de cargar la consulta."; return null; }
            if (ReferenceEquals(activa.Tab, tabReducido) || ReferenceEquals(activa.Tab, tabCompleto))
            {
                return ObjetivoActMasiva.Desde(activa.Grid, TablaMaestroActMasiva.Personas,
                    ReferenceEquals(activa.Tab, tabReducido) ? "personas" : "personas (todos los campos)", activa.CodigoDe);
            }
            if (ReferenceEquals(activa.Tab, tabDirecciones))
            {
                // On the addresses tab, the key of each row is the Codigo of the address row, not
                // the person's code.
                return ObjetivoActMasiva.Desde(activa.Grid, TablaMaestroActMasiva.PersonasDirecciones, "direcciones", item =>
                    item is V_PersonasDireccionesDto d ? d.Codigo.ToString() : null);
            }
            motivo = "La actualización masiva se hace desde la pestaña «Personas», «Personas (todos los campos)» o «Direcciones».";
            return null;
        }

        /// <summary>
        /// Deja el grid editable, guardando los cambios en la tabla de personas.
        /// </summary>
        private static void ConfiguraEdicionDirecta(XamDataGridExtension grid)
        {
            // The changes are saved to the Personas table, while the grid shows the V_Personas
            // view.
            grid.Tabla_para_actualizar = "Personas";
            grid.EsGridQueHaceUpdates = true;
            grid.ReiniciaAsociaCellUpdated();
        }
    }
}
