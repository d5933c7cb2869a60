using BelteFen;
using CalreNix;
using DraveFen;
using Aplicacion;
using Aplicacion.Controls.Consulta;
using Aplicacion.EventsArgs;
using Aplicacion.Extensions;
using Aplicacion.FichaArbol;
using Aplicacion.Interfaces;
using Aplicacion.Mensajes;
using Aplicacion.Model;
using Globales;
using GlobalesClientes;
using Newtonsoft.Json;
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace Aplicacion.ArticulosArbol
{
    /// <summary>
    /// Mantenimiento de artículos en una sola pantalla con dos caras:
    ///
    /// · FICHA — el artículo se edita en una ficha de campos agrupados en un árbol de secciones; los
    ///   campos obligatorios se marcan mientras lo son y la validación se repite con cada cambio. El
    ///   artículo se guarda entero (con sus centros, códigos de barras, etc.) en una sola llamada, que
    ///   es también la que lo crea cuando es nuevo.
    /// · CONSULTA — los grids de consulta de artículos; desde ahí se abre un artículo (doble clic o
    ///   Editar), se eliminan los seleccionados o se actualizan masivamente.
    ///
    /// F3 cambia de cara; F12 en el código busca un artículo.
    /// </summary>
    public partial class ctlArticulosArbol : UserControl, IFormDatos, IFormControlBarraPrincipal, IFormControl, IPuedeCerrarFormulario, IMenuAccesosDirectos, IActMasiva
    {
        /// <summary>Tipo de sección de esta pantalla (menú): filtra la consulta y se pone en los artículos nuevos.</summary>
        private readonly Globales.TipoArticuloSeccion _tipoSeccion;
        private FichaArbolViewModel VM;
        private ArticuloFichaDto _ficha; // artículo cargado tal como lo devuelve el servidor
        private bool _pesoBrutoCalculado; // el peso bruto del artículo lo calcula un escandallo (solo lectura en la ficha)
        private ArticuloFichaDatosCalculadosDto _calculados = new ArticuloFichaDatosCalculadosDto(); // PMP y última compra
        private MedidasArticulo _medidasCargadas = new MedidasArticulo(); // medidas del artículo cargado, para detectar cambios al guardar
        private bool _soloLectura;
        private string _menuName;
        private DisenoFichaPersistencia _diseno;
        private int _esperas; // operaciones del servidor en curso (carga/guardado); 0 = usuario libre
        private readonly PistolaNewManager _pistola = new PistolaNewManager();
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, true, true, true, true, false);

        public string MenuName
        {
            get => _menuName;
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        /// <summary>El artículo que se está editando es uno nuevo (todavía sin guardar).</summary>
        private bool EsNuevo => _ficha != null && _ficha.EsNuevo;
        private bool HayArticulo => _ficha != null;

        /// <summary>Hay un artículo cargado y hay algo que guardar (edición o alta).</summary>
        private bool HayCambios => VM != null && HayArticulo && (EsNuevo || VM.HayCambios);

        public ctlArticulosArbol(TipoArticuloSeccion tipoSeccion)
        {
            _tipoSeccion = tipoSeccion;
            InitializeComponent();
            _pistola.LecturaTerminadaEvent += LecturaPistolaTerminada;
            // The characters from the scanner are intercepted in the Preview phase before reaching
            // the focused control, only while the barcode section is visible.
            PreviewTextInput += (s, e) => { if (SeccionCodigosBarrasVisible()) _pistola.TratarKey(ref e); };
            PreviewKeyDown += CtlArticulosArbol_PreviewKeyDown;
            Loaded += (s, e) => txtCodigo.Focus();

            consulta.AbrirArticulo += async (s, codigo) => await AbrirDesdeConsulta(codigo);
            consulta.GridActivoCambiado += (s, e) => { barraNav.GridDatos = consulta.GridActivo; RefrescarNavegacion(); RefrescarEstado(); };
            consulta.CargaTerminada += (s, e) => { RefrescarNavegacion(); RefrescarEstado(); };
            barraNav.control = this;
            barraNav.GridDatos = consulta.GridActivo;
        }

        #region Seguridad

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName; // ESTADO.EstadoCambiado() desde el setter
            ESTADO.AplicaSeguridad(menuName);
            var permisos = OAS.UsuariPermisos?.FirstOrDefault(u => u.Menu == menuName);
            _soloLectura = permisos?.Modificar == false;
            txtSoloLectura.Visibility = _soloLectura ? Visibility.Visible : Visibility.Collapsed;
            btnNuevoDuplicando.Visibility = _soloLectura ? Visibility.Collapsed : Visibility.Visible;
            if (VM != null) VM.SoloLectura = _soloLectura;
        }

        #endregion

        #region IFormControl

        /// <summary>
        /// Prepara la ficha (catálogo, diseño guardado en el equipo, obligatorios y validación en vivo)
        /// y la consulta. Sin solo lectura se empieza con un artículo nuevo; en solo lectura, con la
        /// ficha vacía.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            OAS.ColLibros.Refresh();

            var contexto = new ContextoFichaArticulo
            {
                Articulo = () => _ficha?.Articulo ?? new ArticulosDto(),
                EsNuevo = () => EsNuevo,
                PesoBrutoCalculado = () => _pesoBrutoCalculado,
                CalcularTarifasVenta = CalcularTarifasVenta,
                LimpiarTarifasVenta = LimpiarTarifasVenta,
                RefrescarDatosCalculados = RefrescarDatosCalculados,
                ConfirmarCodigo = ConfirmarCodigoConPunto,
            };
            VM = new FichaArbolViewModel(CatalogoArticulos.Crear(contexto), "Articulos") { SoloLectura = _soloLectura };
            _diseno = new DisenoFichaPersistencia("FichaArbol.Articulos");
            VM.CambiosPendientes += (s, e) => RefrescarEstado();
            VM.DisenoDisponible = true;
            VM.PuedeDisenar = OAS.Usuari != null && (OAS.Usuari.Supervisor || OAS.Usuari.Administrador);
            VM.AplicarEntradaRapida(_diseno.CargarEntradaRapida());
            var ocultos = _diseno.CargarOcultos();
            VM.AplicarOcultos(ocultos.Campos, ocultos.Secciones);
            VM.DisenoGuardado += (s, diseno) => _diseno.GuardarDiseno(diseno);

            // los campos obligatorios se marcan mientras lo son para el artículo cargado
            foreach (var opcion in VM.Catalogo.Where(o => o.Fuente == null && ArticuloFichaReglas.PosiblesObligatorios.Contains(o.Propiedad)))
            {
                // The property is copied into a local variable so each lambda captures its own one
                // and not the loop variable.
                var propiedad = opcion.Propiedad;
                // The delegate reads _ficha on each evaluation, so whether a field is required
                // follows the loaded article and its current values, not the state at startup.
                opcion.ObligatorioCuando = () => _ficha != null && ArticuloFichaReglas.CamposObligatorios(_ficha.Articulo).Contains(propiedad);
            }

            // la validación (ArticuloFichaReglas.Validar) se repite en vivo mientras se está en la pantalla
            VM.ValorCambiado += (s, e) => RevalidarEnVivo();

            // el plegado de los grupos de la ficha se guarda en el equipo
            VM.AplicarGruposPlegados(_diseno.CargarGruposPlegados());
            VM.GruposPlegadosCambiados += (s, rutas) => _diseno.GuardarGruposPlegados(rutas);

            ficha.DataContext = VM;

            var esSupervisor = OAS.Usuari != null && (OAS.Usuari.Supervisor || OAS.Usuari.Administrador);
            consulta.Configurar(_tipoSeccion == TipoArticuloSeccion.Ninguno ? null : Globales.Funciones.TipoArticuloToTipoSeccion(_tipoSeccion),
                !_soloLectura && esSupervisor,
                CatalogoFiltrosArticulos.Crear(VM), esSupervisor);
            // Registered after the DisenoGuardado handler that saves the design, so the query
            // filter catalogue is rebuilt with the VM already updated.
            VM.DisenoGuardado += (s, diseno) => consulta.ActualizarCatalogo(CatalogoFiltrosArticulos.Crear(VM));

            // MostrarFicha also calls RevalidarEnVivo and ConectarFuentes, so it must come after
            // VM is assigned and ficha.DataContext is set.
            if (_soloLectura) MostrarFicha(null, null, false);
            else NuevoArticulo(null);
            MostrarCara(Cara.Edicion);
        }

        void IFormControl.ControlActivado() { ESTADO.EstadoCambiado(); RefrescarEstado(); }

        /// <summary>Nuevo: con los cambios pendientes resueltos, un artículo nuevo con el código propuesto.</summary>
        async void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            if (Ocupada || !await PuedeDejarElArticulo()) return;
            NuevoArticulo(null); // sale un artículo nuevo con un código propuesto y el cursor en el código
            MostrarCara(Cara.Edicion);
        }

        async void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            if (Ocupada || _soloLectura) return;
            if (_cara == Cara.Consulta)
            {
                // estando en la consulta, duplicar el seleccionado: cambios sin guardar → preguntar →
                // cargar el artículo y luego duplicarlo, como en la cara de edición
                var codigo = consulta.CodigoActivo;
                if (string.IsNullOrEmpty(codigo) || !await PuedeDejarElArticulo()) return;
                // Besides a failed load, the article must exist and be saved: HayArticulo and
                // !EsNuevo catch a nonexistent code (false) and the true returned when loading
                // throws.
                if (!await CargarArticulo(codigo) || !HayArticulo || EsNuevo) return;
                DuplicarCargado();
                MostrarCara(Cara.Edicion);
                IrAlCodigo();
                return;
            }
            if (!HayArticulo || EsNuevo || !await PuedeDejarElArticulo()) return;
            DuplicarCargado();
        }

        /// <summary>Sobre el artículo cargado: el mismo artículo como uno nuevo (código propuesto), sin guardar.</summary>
        private void DuplicarCargado()
        {
            // se parte del artículo cargado y se deja listo para guardarlo como uno nuevo: sin identidad
            // (códigos, fechas, último precio, imagen) y con los centros sin su Id
            var dup = JsonConvert.DeserializeObject<ArticuloFichaDto>(JsonConvert.SerializeObject(_ficha));
            dup.EsNuevo = true;
            // The copy inherits the flag from the serialised original; it is cleared so the first
            // save of the new article does not force concurrency.
            dup.ForzarConcurrencia = false;
            dup.Articulo.Codigo = CodigoPropuesto();
            dup.Articulo.Bloqueo = null;
            dup.Articulo.Codigo_secundario = null;
            dup.Articulo.Aux_codigo = null;
            dup.Articulo.Emcs_desc_comercial = null;
            dup.Articulo.Fecha_alta = DateTime.Today;
            dup.Articulo.Fecha_baja = dup.Articulo.Fecha_modificacion = null;
            dup.Articulo.Ultimo_precio = null;
            dup.Articulo.Fecha_ultimo_precio = null;
            dup.CodigosBarras.Clear();
            dup.Imagen = null;
            // Guid.Empty marks each centre as new, so the save creates it instead of updating the
            // original article's centre.
            foreach (var centro in dup.Centros) centro.Id = Guid.Empty;

            MostrarFicha(dup, calculados: null, pesoBrutoCalculado: false);
            IrAlCodigo(); // duplicado con éxito → el cursor al código para ponerle el nuevo
        }

        async void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            // abre el artículo activo de la consulta, si lo hay
            var codigo = consulta.CodigoActivo;
            if (codigo != null) await AbrirDesdeConsulta(codigo);
        }

        async void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            if (Ocupada) return;
            await Guardar(false);
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // desde la consulta se vuelve a la ficha, con un artículo nuevo si se puede modificar
            if (_cara == Cara.Consulta) { if (!_soloLectura) NuevoArticulo(null); MostrarCara(Cara.Edicion); return; }
            if (!HayArticulo) return;
            // Cancelling a new article leaves the form blank and does not reload any earlier one.
            if (EsNuevo) { MostrarFicha(null, null, false); txtCodigo.Focus(); return; } // deshacer el alta: una ficha en blanco
            VM.Descartar();
            RefrescarCabecera();
            RefrescarEstado();
        }

        async void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            if (Ocupada) return;
            if (_cara == Cara.Consulta) { await BorrarSeleccionados(); return; }
            if (!HayArticulo || EsNuevo) return;
            var codigo = _ficha.Articulo.Codigo;
            // Only a saved article can be deleted here; a new one is cancelled with Cancelar.
            if (!Dialogos.Pregunta("¿Seguro que quiere eliminar el artículo " + codigo + " - " + _ficha.Articulo.Descripcion + "?", titulo: "Eliminar artículo")) return;

            try
            {
                var resp = OAS.Uow.Articulos.DeleteArticulo(codigo);
                if (resp == null || resp.Error)
                {
                    Dialogos.Error(resp?.LiteralList != null ? string.Join(Environment.NewLine, resp.LiteralList.Select(x => x.LiteralMessage)) : "Sin respuesta del servidor.", "Eliminar artículo");
                    return;
                }
                QuitarDeCaches(new List<string> { codigo });
                MostrarFicha(null, null, false);
                Dialogos.Ok("Artículo eliminado.");
            }
            catch (Exception ex) { Dialogos.Error(ex, "Eliminar artículo"); }
        }

        /// <summary>
        /// Elimina los artículos seleccionados en la consulta: confirmación con el número de artículos,
        /// espera con el código en curso y, al terminar, el resumen de borrados y de los que no se han
        /// podido borrar, con su motivo. Si se ha borrado alguno, la consulta se vuelve a buscar.
        /// </summary>
        private async Task BorrarSeleccionados()
        {
            if (_soloLectura) return;
            if (!consulta.EsPestanaArticulos)
            {
                Dialogos.Aviso("Los artículos se eliminan desde la pestaña «Artículos» o «Artículos (todos los campos)».", "Eliminar artículos");
                return;
            }
            var codigos = consulta.CodigosSeleccionados;
            if (codigos.Count == 0)
            {
                Dialogos.Aviso("Seleccione uno o varios artículos del grid.", "Eliminar artículos");
                return;
            }
            if (!Dialogos.Pregunta(codigos.Count == 1 ? "¿Seguro que quiere eliminar el artículo " + codigos[0] + "?" : $"Se eliminarán los {codigos.Count} artículos seleccionados. ¿Está seguro?", titulo: "Eliminar artículos"))
                return;

            var borrados = new List<string>();
            var errores = new List<string>(); // "código: motivo"
            await EnSegundoPlano("Eliminando artículos…", () =>
            {
                // The loop runs on a pool thread: it touches no control directly, and the progress
                // goes through MensajeEspera.
                for (var i = 0; i < codigos.Count; i++)
                {
                    var codigo = codigos[i];
                    MensajeEspera($"Eliminando el artículo {codigo} ({i + 1} de {codigos.Count})…");
                    try
                    {
                        var resp = OAS.Uow.Articulos.DeleteArticulo(codigo);
                        if (resp == null || resp.Error)
                            errores.Add(codigo + ": " + (resp?.LiteralList != null ? string.Join(" ", resp.LiteralList.Select(x => x.LiteralMessage)) : "sin respuesta del servidor."));
                        else
                            borrados.Add(codigo);
                    }
                    catch (Exception ex) { errores.Add(codigo + ": " + ex.Message); }
                }
                return true;
            });

            // The caches are cleared and the grid searched again only if something was deleted; a
            // current form whose article was deleted is cleared so it cannot be saved again.
            if (borrados.Any())
            {
                QuitarDeCaches(borrados);
                if (HayArticulo && !EsNuevo && borrados.Contains(_ficha.Articulo.Codigo, StringComparer.OrdinalIgnoreCase))
                    MostrarFicha(null, null, false);
            }
            if (errores.Any())
                Dialogos.Aviso((borrados.Count == 1 ? "Se ha eliminado 1 artículo." : $"Se han eliminado {borrados.Count} artículos.")
                    + $" No se han podido eliminar {errores.Count}:" + Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, errores.Take(30))
                    + (errores.Count > 30 ? Environment.NewLine + "y " + (errores.Count - 30) + " más." : string.Empty),
                    "Eliminar artículos");
            else
                Dialogos.Ok(borrados.Count == 1 ? "Artículo eliminado." : $"{borrados.Count} artículos eliminados.");
            if (borrados.Any())
                await consulta.BuscarAsync();
        }

        /// <summary>Quita los códigos de la caché de artículos, invalida la caché de impuestos y vacía el DataSet de artículos.</summary>
        private static void QuitarDeCaches(List<string> codigos)
        {
            // ToList copies the matches before removing, because modifying colArticulos while
            // Where enumerates it would throw.
            foreach (var viejo in OAS.colArticulos.Where(x => codigos.Contains(x.Codigo, StringComparer.OrdinalIgnoreCase)).ToList())
                OAS.colArticulos.Remove(viejo);
            OtrosImpuestosResolver.InvalidarCacheImpuestosArticulo(null);
            // A new empty DataSet replaces the previous one, so the next access rebuilds the
            // article data without the deleted codes.
            OAS.dataSetArticulos = new DataSet();
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e) => consulta.ExportarExcel();
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }

        /// <summary>
        /// Búsqueda: en la consulta, el foco a la consulta; en la ficha, la ventana de búsqueda de
        /// artículos.
        /// </summary>
        void IFormDatos.Busqueda()
        {
            if (_cara == Cara.Consulta) consulta.Foco();
            else BuscarArticulo();
        }

        #endregion

        #region Enlace con la barra principal

        public void ConfiguraBarraHerramientas() => MyAppCommands.ConfiguraBarraHerramientas(this);
        public void OnClose() { }

        /// <summary>
        /// IPuedeCerrarFormulario: con una operación del servidor en curso no se cierra; con cambios sin
        /// guardar, se pregunta qué hacer con ellos (sin segundo plano).
        /// </summary>
        public bool PuedeCerrarFormulario() => !Ocupada && PuedeDejarElArticulo(false).GetAwaiter().GetResult();

        #endregion

        #region Espera de las operaciones del servidor

        /// <summary>
        /// Las operaciones del servidor (cargar/guardar/eliminar) corren en segundo plano mientras se
        /// muestra la espera sobre la pantalla.
        /// </summary>
        private bool Ocupada => _esperas > 0;

        private async Task<T> EnSegundoPlano<T>(string mensaje, Func<T> trabajo, bool enSegundoPlano = true)
        {
            // With enSegundoPlano false the work runs inline on the calling thread, with no
            // overlay and without counting towards Ocupada.
            if (!enSegundoPlano) return trabajo();

            _esperas++;
            txtEspera.Text = mensaje;
            bdEspera.Visibility = Visibility.Visible;
            try
            {
                return await Task.Run(trabajo);
            }
            finally
            {
                _esperas--;
                // The counter, not a flag, decides the overlay: nested or overlapping operations
                // each add one, and the overlay hides only when the last one ends, even if it
                // failed.
                if (_esperas == 0) bdEspera.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The work in EnSegundoPlano runs on a pool thread, so the text is marshalled to the UI
        /// thread; BeginInvoke does not wait, so later messages may show briefly out of order with
        /// the work.
        /// </summary>
        private void MensajeEspera(string mensaje) => Dispatcher.BeginInvoke(new Action(() => txtEspera.Text = mensaje));

        #endregion

        #region Carga y guardado

        private async Task<bool> CargarArticulo(string codigo, bool enSegundoPlano = true)
        {
            ArticuloLeido leido;
            try
            {
                leido = await EnSegundoPlano("Leyendo el artículo " + codigo + "…", () =>
                {
                    var ficha = OAS.Uow.ArticulosFicha.Leer(codigo);
                    if (ficha == null) return null;
                    MensajeEspera("Calculando el PMP y la última compra…");
                    var l = new ArticuloLeido { Ficha = ficha, Calculados = LeerDatosCalculados(codigo) };
                    try { l.PesoBrutoCalculado = OAS.PesoBrutoArticuloIsReadOnly(codigo); } catch { l.PesoBrutoCalculado = false; }
                    return l;
                }, enSegundoPlano);
            }
            catch (Exception ex) { Dialogos.Error(ex, "Cargar artículo"); return true; } // error ≠ artículo inexistente (false abriría una alta nueva)
            if (leido == null) return false;
            MostrarFicha(leido.Ficha, leido.Calculados, leido.PesoBrutoCalculado);
            return true;
        }

        /// <summary>Lo leído en segundo plano (el thread de la interfaz no se toca hasta aplicarlo).</summary>
        private class ArticuloLeido
        {
            public ArticuloFichaDto Ficha;
            public ArticuloFichaDatosCalculadosDto Calculados;
            public bool PesoBrutoCalculado;
        }

        /// <summary>Pone una ficha en pantalla (null = la pantalla en blanco). Conserva como original el estado de carga para detectar los cambios.</summary>
        private void MostrarFicha(ArticuloFichaDto nueva, ArticuloFichaDatosCalculadosDto calculados, bool pesoBrutoCalculado)
        {
            _ficha = nueva;
            _calculados = calculados ?? new ArticuloFichaDatosCalculadosDto();
            _pesoBrutoCalculado = pesoBrutoCalculado;
            // The measures are kept as loaded so that, after saving, the escandallos are updated
            // only if height, width, length or gross weight changed.
            _medidasCargadas = MedidasDe(_ficha?.Articulo);
            ConectarFuentes(false);
            RefrescarCuerpo();
            txtCodigo.Text = CodigoCabecera();
            RefrescarCabecera();
            RefrescarEstado();
            RevalidarEnVivo();
            // Only for a saved article: a new one has no row in the query to select.
            if (_ficha != null && !_ficha.EsNuevo) consulta.ActivarCodigo(_ficha.Articulo.Codigo); // editando desde la consulta
            RefrescarNavegacion();
        }

        /// <summary>
        /// Valida la ficha cargada (ArticuloFichaReglas.Validar) y enseña los errores en la propia ficha.
        /// Se llama al cargar y con cada cambio de un valor. Devuelve los errores detectados; si todavía
        /// no hay VM, ninguno.
        /// </summary>
        private List<ErrorCampoDto> RevalidarEnVivo()
        {
            if (VM == null) return new List<ErrorCampoDto>();
            var detectados = _ficha == null ? new List<ErrorCampoDto>() : ArticuloFichaReglas.Validar(_ficha);
            VM.MostrarErroresEnVivo(detectados.Select(x => new ErrorCampo(x.Campo, x.Mensaje)));
            VM.RefrescarEstadoOpciones(); // también las que no son obligatorias
            return detectados;
        }

        /// <summary>
        /// A cada fuente de la ficha le da el objeto que se está editando: el artículo, la ficha entera y
        /// los datos calculados. Con conservarOriginales y un artículo cargado, solo se vuelven a enchufar
        /// los datos calculados.
        /// </summary>
        private void ConectarFuentes(bool conservarOriginales)
        {
            if (VM == null) return;
            // Reconnecting everything would take the current values as originals and lose the
            // pending-changes detection; that is why only the calculated options are plugged back
            // in.
            if (conservarOriginales && HayArticulo)
            {
                // edición ya abierta: solo se refrescan el PMP y la última compra
                foreach (var opcion in VM.Catalogo.Where(o => o.Fuente == "Calculados"))
                {
                    opcion.ConfigurarFuente(_calculados);
                    (opcion as OpcionSoloLectura)?.Refrescar();
                }
                return;
            }
            // The key "" is the root source (the article itself); "Ficha" and "Calculados" match
            // the Fuente values of the catalogue options.
            VM.ConfigurarFuentes(new Dictionary<string, object> { { "", _ficha?.Articulo }, { "Ficha", _ficha }, { "Calculados", _calculados } });
        }

        /// <summary>El PMP y la última compra del artículo, leídos del servidor (uow.ArticulosFicha.DatosCalculados); vacíos si falla.</summary>
        private static ArticuloFichaDatosCalculadosDto LeerDatosCalculados(string codigo)
        {
            try { return OAS.Uow.ArticulosFicha.DatosCalculados(codigo) ?? new ArticuloFichaDatosCalculadosDto(); }
            catch { return new ArticuloFichaDatosCalculadosDto(); }
        }

        /// <summary>
        /// Vuelve a leer el PMP y la última compra del artículo guardado y refresca solo esas opciones,
        /// sin tocar el resto de la ficha.
        /// </summary>
        private async void RefrescarDatosCalculados()
        {
            // Ocupada prevents overlapping the read with a save or load; a new article has no PMP
            // or last purchase to read on the server.
            if (!HayArticulo || EsNuevo || Ocupada) return;
            var codigo = _ficha.Articulo.Codigo;
            // Await on an async void: if the article changes during the read, _calculados belongs
            // to the earlier code.
            _calculados = await EnSegundoPlano("Calculando el PMP y la última compra…", () => LeerDatosCalculados(codigo));
            ConectarFuentes(true);
        }

        private string CodigoCabecera() => _ficha != null && !_ficha.EsNuevo ? _ficha.Articulo.Codigo : string.Empty;

        private void RefrescarCabecera()
        {
            var a = _ficha == null || _ficha.EsNuevo ? null : _ficha.Articulo;
            txtDescripcion.Text = a == null ? string.Empty : (string.IsNullOrWhiteSpace(a.Descripcion) ? "(sin descripción)" : a.Descripcion);

            // el código se puede escribir y enter lo carga, también en edición
            txtCodigo.IsReadOnly = false;
        }

        private void RefrescarEstado()
        {
            if (_cara == Cara.Consulta)
            {
                OAS.BotonesBarraPrincipal(!_soloLectura, !_soloLectura && consulta.TieneFilas, consulta.TieneFilas, false, true, !_soloLectura && consulta.TieneFilas && consulta.EsPestanaArticulos, true);
                bdEstado.Visibility = Visibility.Collapsed;
                return;
            }
            var hayCambios = HayCambios;
            OAS.BotonesBarraPrincipal(
                !_soloLectura,
                HayArticulo && !EsNuevo && !_soloLectura,
                false,
                hayCambios && !_soloLectura,
                hayCambios,
                HayArticulo && !EsNuevo && !_soloLectura);

            if (EsNuevo) PonerDistintivo("Nuevo", "#3B7DD8");
            else if (hayCambios) PonerDistintivo("Cambios sin guardar", "#C77700");
            else bdEstado.Visibility = Visibility.Collapsed;
        }

        private void PonerDistintivo(string texto, string color)
        {
            txtEstado.Text = texto;
            var pincel = (Brush)new BrushConverter().ConvertFromString(color);
            bdEstado.BorderBrush = pincel;
            txtEstado.Foreground = pincel;
            bdEstado.Visibility = Visibility.Visible;
        }

        private static MedidasArticulo MedidasDe(ArticulosDto a) => a == null
            ? new MedidasArticulo()
            : new MedidasArticulo { Altura = a.Altura, Anchura = a.Anchura, Longitud = a.Longitud, PesoBruto = a.Peso_bruto };

        /// <summary>
        /// Enter en el código: en blanco busca; un código con punto propone el siguiente código libre de
        /// esa familia; si no, carga el artículo o, si no existe, ofrece darlo de alta.
        /// </summary>
        private async void TxtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter && e.Key != Key.Return) return;
            e.Handled = true; // enter en el código no lleva al siguiente campo
            if (Ocupada) return;

            var texto = (txtCodigo.Text ?? string.Empty).Trim();

            // enter en blanco: buscar el artículo como con el F12
            if (texto.Length == 0) { BuscarArticulo(); return; }

            // enter en el código que ya está cargado: no se recarga
            if (HayArticulo && !EsNuevo && string.Equals(texto, _ficha.Articulo.Codigo, StringComparison.OrdinalIgnoreCase)) return;

            // un código con punto (codigo.sufijo) se toma como familia: se propone su siguiente código libre
            var prefijo = PrefijoCodigoLibre(texto);
            // Only inside an unsaved new article does a code with a dot fill the form's Código
            // field; the header text is cleared because the header only shows saved codes.
            if (prefijo != null && EsNuevo && !_soloLectura)
            {
                // en un alta nueva, el siguiente código libre de la familia va al campo Código de la ficha
                txtCodigo.Text = string.Empty;
                var campo = VM.Catalogo.OfType<OpcionTexto>().First(o => o.Propiedad == "Codigo");
                PonerCodigoLibre(prefijo, codigo => campo.Valor = codigo);
                IrAlCodigo();
                return;
            }

            // On "seguir editando" or a failed save, the header goes back to the loaded code so it
            // does not show text that was not loaded.
            if (!await PuedeDejarElArticulo()) { txtCodigo.Text = CodigoCabecera(); return; }

            // fuera de un alta: artículo nuevo con el siguiente código libre de la familia, o se deja
            // el código de antes si no quedan
            if (prefijo != null)
            {
                var sugerido = SiguienteCodigoLibre(prefijo);
                if (sugerido != null) NuevoArticulo(sugerido);
                else txtCodigo.Text = CodigoCabecera();
                return;
            }

            // True means loaded, or that the load failed with an error already shown; only false
            // (a nonexistent article) reaches the offer to create it.
            if (await CargarArticulo(texto)) return;

            if (!_soloLectura && Dialogos.Pregunta("El artículo " + texto + " no existe. ¿Quiere darlo de alta?", titulo: "Artículo nuevo"))
                NuevoArticulo(texto);
            else
                txtCodigo.Text = CodigoCabecera();
        }

        private void BtnLupa_Click(object sender, RoutedEventArgs e) => ((IFormDatos)this).Busqueda();

        /// <summary>F12 en el código busca, F3 cambia de cara y, en la sección de códigos de barras, las teclas pasan a la pistola.</summary>
        private void CtlArticulosArbol_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // F12 only searches with the focus in the code; elsewhere the key keeps going to the
            // form.
            if (e.Key == Key.F12 && _cara == Cara.Edicion && txtCodigo.IsKeyboardFocusWithin)
            {
                BuscarArticulo();
                e.Handled = true;
                return;
            }
            if (e.Key == Key.F3)
            {
                CambiarCara();
                e.Handled = true;
                return;
            }
            if (SeccionCodigosBarrasVisible()) _pistola.TratarKeyDown(e);
        }

        #endregion

        #region Consulta de artículos (ctlArticulosConsulta)

        private enum Cara { Edicion, Consulta }
        private Cara _cara = Cara.Edicion;

        /// <summary>
        /// Ventana de búsqueda de artículos, filtrada por la sección del mantenimiento; si el usuario
        /// elige uno, se carga.
        /// </summary>
        private async void BuscarArticulo()
        {
            if (Ocupada || !await PuedeDejarElArticulo()) return;
            var tiposSeccion = _tipoSeccion == TipoArticuloSeccion.Ninguno ? null : Globales.Funciones.TipoArticuloToTipoSeccion(_tipoSeccion);
            var result = new frmConsulta().ConsultaArticulos(TiposEstadosConsultaArticulosEnum.Todos, false, false, tiposSeccion);
            Globales.Funciones.DoEvents();
            if (result != null && result.Any() && !string.IsNullOrEmpty(result[0])) await CargarArticulo(result[0]);
        }

        private async void CambiarCara()
        {
            if (Ocupada) return;
            if (_cara == Cara.Consulta) { MostrarCara(Cara.Edicion); return; }
            if (!await PuedeDejarElArticulo()) return;
            MostrarCara(Cara.Consulta);
        }

        private void MostrarCara(Cara cara)
        {
            _cara = cara;
            consulta.Visibility = cara == Cara.Consulta ? Visibility.Visible : Visibility.Collapsed;
            pnlCabecera.Visibility = cara == Cara.Edicion ? Visibility.Visible : Visibility.Collapsed;
            btnCara.Content = cara == Cara.Consulta ? "Edición" : "Grids de consulta";
            btnCara.ToolTip = cara == Cara.Consulta ? "Volver a la ficha del artículo (F3)" : "Ir a la consulta de artículos (F3)";
            RefrescarCuerpo();
            RefrescarEstado();
            if (cara == Cara.Consulta) consulta.Foco();
            else if (_ficha == null) txtCodigo.Focus();
        }

        private void RefrescarCuerpo()
        {
            var enEdicion = _cara == Cara.Edicion;
            bdVacio.Visibility = enEdicion && _ficha == null ? Visibility.Visible : Visibility.Collapsed;
            ficha.Visibility = enEdicion && _ficha != null ? Visibility.Visible : Visibility.Collapsed;
        }

        private void BtnCara_Click(object sender, RoutedEventArgs e) => CambiarCara();

        /// <summary>
        /// Nuevo duplicando: con los cambios pendientes resueltos, se elige en la búsqueda el artículo
        /// de partida, se carga y se duplica. Si no se elige ninguno, no se hace nada.
        /// </summary>
        private async void BtnNuevoDuplicando_Click(object sender, RoutedEventArgs e)
        {
            if (Ocupada || _soloLectura || !await PuedeDejarElArticulo()) return;
            var result = new frmConsulta().ConsultaArticulos(TiposEstadosConsultaArticulosEnum.Todos, false, false, _tipoSeccion == TipoArticuloSeccion.Ninguno ? null : Globales.Funciones.TipoArticuloToTipoSeccion(_tipoSeccion));
            var codigo = result != null && result.Length > 0 ? result[0] : null;
            if (string.IsNullOrWhiteSpace(codigo)) return;
            // If the load threw, CargarArticulo returns true but leaves the previous form; if that
            // form is new, this falls to the notice that the article no longer exists.
            if (await CargarArticulo(codigo) && HayArticulo && !EsNuevo) DuplicarCargado();
            else Dialogos.Aviso("El artículo " + codigo + " ya no existe.");
        }

        /// <summary>
        /// Doble clic sobre la fila (o Editar) desde la consulta: se abre el artículo y la consulta se oculta.
        /// </summary>
        private async Task AbrirDesdeConsulta(string codigo)
        {
            if (Ocupada || string.IsNullOrEmpty(codigo)) return;
            if (HayArticulo && !EsNuevo && string.Equals(codigo, _ficha.Articulo.Codigo, StringComparison.OrdinalIgnoreCase)) { MostrarCara(Cara.Edicion); return; }
            if (!await PuedeDejarElArticulo())
            {
                if (HayArticulo && !EsNuevo) consulta.ActivarCodigo(_ficha.Articulo.Codigo);
                return;
            }
            if (await CargarArticulo(codigo)) MostrarCara(Cara.Edicion);
        }

        #endregion

        #region Navegación anterior / siguiente

        /// <summary>
        /// La barra anterior/siguiente recorre las filas del grid activo de la consulta; se habilita si
        /// hay filas y no se está dando de alta un artículo.
        /// </summary>
        private void RefrescarNavegacion()
        {
            // While creating there is no row for the article, so previous/next are disabled even
            // though the grid has rows.
            var hayFilas = consulta.TieneFilas && !EsNuevo; // sobre el artículo en creación no hay anterior/siguiente que valga
            var gridConArticulo = hayFilas && HayArticulo && consulta.Contiene(_ficha.Articulo.Codigo);
            barraNav.IsEnabled = hayFilas;
            barraNav.Habilitar(hayFilas, gridConArticulo);
        }

        #endregion

        #region Cambios sin guardar al salir (F3 / buscar / Nuevo / Cambiar menú)

        /// <summary>
        /// Con cambios sin guardar, ofrece <b>Guardar</b> (verde) / <b>Descartar cambios</b> (rojo) /
        /// <b>Seguir editando</b> (gris) y sigue. Devuelve false si se sigue editando o no se puede
        /// guardar: el llamador no continúa con lo que iba a hacer.
        /// </summary>
        private async Task<bool> PuedeDejarElArticulo(bool enSegundoPlano = true)
        {
            // The field being edited is flushed before checking for changes, so a value typed but
            // not yet in the VM still counts as a change.
            ficha.VolcarCampoEnEdicion(); // lo último que se estaba escribiendo también cuenta como cambio
            if (!HayCambios) return true;

            var cambiados = VM.CamposModificados();
            // A new article with no modified fields counts as nothing to save, and leaving it asks
            // nothing.
            if (cambiados.Count == 0) return true;
            string mensaje = "El artículo tiene cambios sin guardar en: " + string.Join(", ", cambiados.Take(8))
                + (cambiados.Count > 8 ? " y " + (cambiados.Count - 8) + " más" : "") + ".\n\n¿Qué quiere hacer con ellos?";

            var eleccion = Dialogos.Preguntar("Cambios sin guardar", mensaje,
                OpcionPregunta.Verde("Guardar cambios"),
                OpcionPregunta.Rojo("Descartar cambios", "Se pierde todo lo modificado desde la última vez que se guardó"),
                OpcionPregunta.Gris("Seguir editando"));

            if (eleccion == MessageBoxResult.Cancel) return false;
            // Only the green option saves; "Descartar" returns true without touching the VM, so
            // the caller's next step (load, new, switch face) overwrites the edited data. A failed
            // save returns false and the caller stops.
            return eleccion == MessageBoxResult.Yes ? await Guardar(false, enSegundoPlano) : true; // descartar: se sigue sin guardar
        }

        #endregion

        #region Artículo nuevo y detección de código + familia

        /// <summary>Ficha en blanco lista para un artículo nuevo, con el código dado o uno propuesto.</summary>
        private void NuevoArticulo(string codigo)
        {
            var p = OAS.ParametrosGenerales;
            var dto = new ArticuloFichaDto
            {
                EsNuevo = true,
                Articulo = new ArticulosDto
                {
                    Codigo = codigo ?? CodigoPropuesto(),
                    Tipo_seccion = _tipoSeccion == TipoArticuloSeccion.Ninguno ? null : Globales.Funciones.TipoArticuloToTipoSeccion(_tipoSeccion),
                    // mermas del parámetro general, estados a 0 y fecha de alta = hoy
                    Pc_mermas_ops = p.Pc_mermas_ops,
                    Estado = 0,
                    Estado_tpv = 0,
                    Fecha_alta = DateTime.Today
                }
            };
            MostrarFicha(dto, null, false);
            IrAlCodigo();
        }

        /// <summary>Con el parámetro de código libre con punto, el texto antes del punto (codigo[.sufijo])
        /// es la familia; null si no hay punto o no hay nada antes de él.</summary>
        private static string PrefijoCodigoLibre(string texto)
        {
            if (!OAS.ParametrosGenerales.Articulos_codigo_libre_con_punto || string.IsNullOrEmpty(texto)) return null;
            var pos = texto.IndexOf('.');
            // pos <= 0 also rejects a dot in the first position: ".5" has no family. With more
            // than one dot, the family ends at the first: "AB.1.2" gives "AB".
            return pos <= 0 ? null : texto.Substring(0, pos);
        }

        /// <summary>
        /// El siguiente código libre de la familia; null (con aviso) si no queda ninguno libre.
        /// </summary>
        private static string SiguienteCodigoLibre(string prefijo)
        {
            var codigo = OAS.Uow.ArticulosFicha.SiguienteCodigo(prefijo);
            // "FINAL" is the server's answer when the family has no free codes left.
            if (codigo != "FINAL") return codigo;
            Dialogos.Aviso("No quedan códigos libres que empiecen por " + prefijo + ".", "Código");
            return null;
        }

        /// <summary>
        /// Como SiguienteCodigoLibre, pero entregando el resultado a quien lo pone: el código libre si
        /// lo hay; si no, el propio prefijo, con aviso, para que el usuario decida qué poner.
        /// </summary>
        private static void PonerCodigoLibre(string prefijo, Action<string> poner)
        {
            var sugerido = OAS.Uow.ArticulosFicha.SiguienteCodigo(prefijo);
            if (sugerido != "FINAL")
            {
                poner(sugerido);
                return;
            }
            // The prefix is set before the notice so the field does not stay with the
            // "codigo.sufijo" text the user typed.
            poner(prefijo); // no hay código libre siguiente → lo decide el usuario
            Dialogos.Aviso("No quedan códigos libres que empiecen por " + prefijo + ".", "Código");
        }

        /// <summary>
        /// Al valorar el campo Código de la ficha: en el alta nueva un codigo[.sufijo] es una familia →
        /// en vez del texto se pone el siguiente código libre de ella.
        /// </summary>
        private void ConfirmarCodigoConPunto(OpcionTexto opcion)
        {
            // Only while creating and with write permission; on a saved article the code with a
            // dot is kept as typed.
            if (!EsNuevo || _soloLectura) return;
            var prefijo = PrefijoCodigoLibre(opcion.Valor as string);
            if (prefijo != null) PonerCodigoLibre(prefijo, codigo => opcion.Valor = codigo);
        }

        /// <summary>Código propuesto para un alta nueva (vacío si el parámetro pide no proponerlo o si falla).</summary>
        private string CodigoPropuesto()
        {
            // The comparison with true makes a null parameter count as "propose".
            if (OAS.ParametrosGenerales.No_proponer_codigo_articulo == true) return string.Empty;
            try { return OAS.Uow.ArticulosFicha.CodigoLibre(); }
            catch { return string.Empty; }
        }

        /// <summary>Deja el cursor en el campo Código de la sección de datos básicos.</summary>
        private void IrAlCodigo()
        {
            VM.TextoBusqueda = string.Empty;
            VM.IrASeccion("Identificación/Datos básicos");
            ficha.EnfocarCampo(nameof(ArticulosDto.Codigo));
        }

        #endregion

        #region Guardar

        /// <summary>
        /// Guardado del artículo entero en una sola llamada. Antes se valida en el cliente; si el
        /// servidor detecta que otro usuario lo ha modificado, se pregunta si forzar el guardado o
        /// recargarlo; los errores del servidor se muestran con el filtro «Solo errores». Tras guardar,
        /// se refrescan las cachés, se recarga el artículo y se ofrecen las acciones posteriores.
        /// </summary>
        private async Task<bool> Guardar(bool forzar, bool enSegundoPlano = true)
        {
            if (!HayArticulo || _soloLectura) return false;
            ficha.VolcarCampoEnEdicion();
            var a = _ficha.Articulo;
            // Example: " co2 " is saved as "CO2"; an empty or blank value becomes null.
            a.Tipo_gas = string.IsNullOrWhiteSpace(a.Tipo_gas) ? null : a.Tipo_gas.Trim().ToUpper(); // el tipo de gas se guarda en mayúsculas y sin espacios

            // validación en el cliente: si hay errores, se muestran y no se guarda
            var detectados = RevalidarEnVivo();
            if (detectados.Any())
            {
                // Client errors do not mark fields through AplicarErrores (they are already shown
                // live); they are passed only for the notice and the "Solo errores" mode.
                MostrarSoloErrores(Array.Empty<ErrorCampo>(), detectados);
                return false;
            }

            // ForzarConcurrencia travels inside the DTO for this one call only; the finally resets
            // it, so a later normal save cannot overwrite another user's changes without asking
            // again.
            _ficha.ForzarConcurrencia = forzar;
            ArticuloFichaGuardarRespuestaDto resp;
            try
            {
                var fichaEnviar = _ficha;
                resp = await EnSegundoPlano("Guardando el artículo " + a.Codigo + "…", () => OAS.Uow.ArticulosFicha.Guardar(fichaEnviar), enSegundoPlano);
            }
            catch (Exception ex) { Dialogos.Error(ex, "Guardar artículo"); return false; }
            finally { _ficha.ForzarConcurrencia = false; }

            // resp is used without a null check; a save call that returns null would throw here
            // instead of showing an error.
            if (resp.Conflicto)
            {
                if (Dialogos.Pregunta("Alguien ha modificado el artículo después de que usted lo cargara.\n\n"
                    + "¿Quiere guardar igualmente sus cambios (se pierden los del otro usuario)?\n"
                    + "Si contesta que no, se recarga el artículo tal como está ahora.",
                    titulo: "Guardar artículo"))
                    return await Guardar(true, enSegundoPlano);
                // Answering no reloads the server's version, and the user's edits are lost.
                await CargarArticulo(a.Codigo, enSegundoPlano);
                return false;
            }
            if (!resp.Ok)
            {
                // los errores del servidor se marcan en la ficha y se avisa de todos juntos
                MostrarSoloErrores(resp.Errores.Select(x => new ErrorCampo(x.Campo, x.Mensaje)), resp.Errores);
                return false;
            }

            // The server may assign a different code (for example on creation); the code in the
            // form is the fallback.
            var codigo = resp.Codigo ?? a.Codigo;
            // The measures are taken before the reload, because CargarArticulo replaces
            // _medidasCargadas with the saved values; swapping the order would make "before" and
            // "after" equal.
            var antes = _medidasCargadas; // medidas con las que estaba cargado: para ver si han cambiado
            var despues = MedidasDe(a);
            ArticulosTrasGuardar.RefrescarCaches(codigo);
            // The reload replaces _ficha and resets the originals, so from here on "a" refers to
            // the old object, no longer shown.
            await CargarArticulo(codigo, enSegundoPlano); // relectura con los valores del servidor

            if (resp.Avisos.Any())
                Dialogos.Aviso(string.Join(Environment.NewLine, resp.Avisos));
            else
                Dialogos.Ok("Artículo guardado.");
            ArticulosTrasGuardar.OfrecerFichasTecnicas(codigo);
            ArticulosTrasGuardar.ActualizarEscandallosYFichas(codigo, antes, despues);
            return true;
        }

        /// <summary>Pasa la ficha al modo "Solo errores" con los errores de guardado y avisa de todos juntos.</summary>
        private void MostrarSoloErrores(IEnumerable<ErrorCampo> erroresServidor, IEnumerable<ErrorCampoDto> todos)
        {
            // The text filter is cleared first: if not, it would hide fields even though "Solo
            // errores" marks them.
            VM.TextoBusqueda = string.Empty; // si no, el filtro por texto oculta campos aunque "Solo errores" los marque
            VM.ModoVista = ModoVistaFicha.SoloErrores;
            VM.AplicarErrores(erroresServidor);

            // Errors with no field, or whose field is not in the catalogue, are listed in the
            // notice because they cannot be shown in the form.
            var sinSitio = todos.Where(x => string.IsNullOrEmpty(x.Campo) || VM.BuscarOpcion(x.Campo) == null)
                .Select(x => "· " + x.Mensaje).ToList();
            string mensaje = "No se ha guardado el artículo: " +
                (VM.NumErrores == 1 ? "hay 1 campo por corregir." : "hay " + VM.NumErrores + " campos por corregir.")
                + (VM.NumErrores > 0 ? " Se muestran juntos con el filtro «Solo errores»." : string.Empty);
            if (sinSitio.Any()) mensaje += Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, sinSitio);
            Dialogos.Aviso(mensaje, "Guardar artículo");
        }
        #endregion

        #region Actualización masiva

        /// <summary>Actualización masiva sobre los artículos de la consulta; al terminar, la consulta se vuelve a buscar.</summary>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            if (_soloLectura)
            {
                Dialogos.Aviso("Tiene esta pantalla en solo lectura: no puede hacer actualizaciones masivas.", titulo: "Actualización masiva");
                return;
            }
            if (_cara != Cara.Consulta)
            {
                Dialogos.Aviso("La actualización masiva se hace desde la consulta: busque y filtre primero los artículos que quiera actualizar.", titulo: "Actualización masiva");
                return;
            }

            var objetivo = consulta.PreparaActMasiva(out var error);
            if (objetivo == null)
            {
                Dialogos.Aviso(error, titulo: "Actualización masiva");
                return;
            }
            if (objetivo.Codigos.Count == 0)
            {
                Dialogos.Aviso("No hay registros en el grid. Busque y filtre primero los que quiera actualizar.", titulo: "Actualización masiva");
                return;
            }
            // Only if the bulk-update window reports that it applied changes is the query searched
            // again.
            if (Views.frmDocActualizacionMasiva.MostrarMaestro(Window.GetWindow(this), objetivo.Tabla, objetivo.Origen, objetivo.Codigos, objetivo.Etiquetas))
                consulta.BuscarAsync(); // se vuelve a buscar para ver el resultado
        }

        #endregion

        #region Accesos directos

        /// <summary>
        /// Accesos directos de productos. En la ficha, sobre el artículo cargado; en la consulta, sobre
        /// los códigos seleccionados — el cambio de código, el recálculo de tarifas y la configuración de
        /// máquina trabajan con todos los seleccionados; el resto, con uno solo.
        /// </summary>
        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => ControlAccesoDirectoEnum.Productos;

        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            var codigos = CodigosParaAccesosDirectos();
            if (codigos.Count == 0) return;

            var filtro = new FiltroAccesoDirecto { objetoGenerico = this };
            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.Actualizar_art_con_datos_escandallo:
                    ActualizarPesoBrutoPorEscandallo(codigos);
                    return;
                case OpcionAccesoDirectoEnum.CambioCodigoArticulo:
                    // With one code it goes in Articulo and with several in ListaStrings; whoever
                    // receives the filter tells one case from the other this way.
                    if (codigos.Count > 1) filtro.ListaStrings = codigos;
                    else filtro.Articulo = codigos[0];
                    break;
                case OpcionAccesoDirectoEnum.RecalculoDeTarifas:
                case OpcionAccesoDirectoEnum.AñadirConfiguracionMaquina: // recorre todos los seleccionados
                    filtro.ListaStrings = codigos;
                    break;
                default:
                    if (codigos.Count > 1)
                    {
                        Dialogos.Aviso("Esta opción trabaja con un solo artículo: seleccione solo uno.", "Accesos directos");
                        return;
                    }
                    filtro.Articulo = codigos[0];
                    if (tipoAccion == OpcionAccesoDirectoEnum.ExtractoArticulo)
                    {
                        filtro.FechaFin = DateTime.Now;
                        // The article statement opens with the last month up to now.
                        filtro.FechaInicio = DateTime.Now.AddMonths(-1);
                    }
                    break;
            }
            OASView.principal.SetAction(tipoAccion, filtro);
        }

        /// <summary>Tras volver de un acceso directo que modifica datos: si la consulta está puesta, se actualiza.</summary>
        public void RefrescarConsulta() { if (consulta.TieneFilas) consulta.BuscarAsync(); }

        private List<string> CodigosParaAccesosDirectos()
        {
            if (_cara == Cara.Consulta)
            {
                var activos = consulta.CodigosSeleccionados;
                if (activos.Count == 0) Dialogos.Aviso("Seleccione uno o varios artículos del grid.", "Accesos directos");
                return activos;
            }
            if (!HayArticulo || EsNuevo)
            {
                Dialogos.Aviso("Cargue antes un artículo guardado.", "Accesos directos");
                return new List<string>();
            }
            return new List<string> { _ficha.Articulo.Codigo };
        }

        private async void ActualizarPesoBrutoPorEscandallo(List<string> codigos)
        {
            if (_cara != Cara.Consulta && !await PuedeDejarElArticulo()) return;
            if (!Dialogos.Pregunta(codigos.Count == 1
                    ? "¿Desea actualizar el peso bruto del artículo " + codigos[0] + " con los pesos brutos de su escandallo?"
                    : $"¿Desea actualizar el peso bruto de los {codigos.Count} artículos seleccionados con los pesos brutos de sus escandallos?",
                    titulo: "Actualización"))
                return;
            Mouse.OverrideCursor = Cursors.Wait;
            try { foreach (var codigo in codigos) OAS.Ejecuta_Calculo_peso_bruto_art_por_escandallo(codigo); }
            finally { Mouse.OverrideCursor = null; }
            // en la consulta se vuelve a buscar; en la ficha se recarga el artículo
            if (_cara == Cara.Consulta) consulta.BuscarAsync();
            else await CargarArticulo(codigos[0]);
        }

        /// <summary>Cada tarifa de venta: la tarifa de compra 1 más el margen de esa tarifa (más el IVA cuando el parámetro de la tarifa lo pide), redondeada a 6 decimales.</summary>
        private void CalcularTarifasVenta()
        {
            if (!HayArticulo || !Dialogos.Pregunta("¿Desea calcular las tarifas de venta?")) return;

            var parametros = OAS.ParametrosGenerales;
            var a = _ficha.Articulo;
            if (parametros.Fk_grupo_iva_per_act_auto_tarifa == null)
            { Dialogos.Aviso("El grupo de IVA de tarifa de venta para el cálculo de tarifas no está definido en parámetros."); return; }
            if (a.Grupo_iva_emitido == null)
            { Dialogos.Aviso("El grupo de IVA de ventas del artículo no está definido (Fiscalidad › IVA)."); return; }

            for (int i = 1; i <= 20; i++)
            {
                decimal? margen = (decimal?)typeof(ArticulosDto).GetProperty("Margen_compra_tarifa" + i).GetValue(a);
                // A rate with no margin, or with no purchase rate 1, is left untouched, along with
                // its date.
                if (a.Tarifa1_compra == null || margen == null) continue;

                // Example: compra 10, margen 25 → 10 + 10·25/100 = 12.5; with IVA at 21 it adds
                // 12.5·21/100 = 2.625, so 15.125.
                decimal tarifa = CoopFunciones.Redondear(RedondeoEnum.RedondeoNormal, a.Tarifa1_compra.Value + a.Tarifa1_compra.Value * margen.Value / 100, 6);
                // The parameter is read by name with reflection: "Tarifa{i}_iva_incluido" for i
                // from 1 to 20; if it does not exist, the ?. gives null and VAT is not added.
                if (parametros.GetType().GetProperty("Tarifa" + i + "_iva_incluido")?.GetValue(parametros).ToBool() == true)
                {
                    // el IVA del grupo de los parámetros con el grupo de IVA de ventas del artículo
                    var iva = OAS.Uow.Ivas.GetByGrupoIvaPersonaArticulo(parametros.Fk_grupo_iva_per_act_auto_tarifa.ToShort(), a.Grupo_iva_emitido.ToShort());
                    if (iva != null) tarifa += CoopFunciones.Redondear(RedondeoEnum.RedondeoNormal, tarifa * iva.Pc_iva.ToDecimal() / 100, 6);
                }
                // The value goes through the VM option and not straight to the DTO, so the change
                // counts as a pending change and is revalidated.
                PonerValor("Tarifa" + i, tarifa);
                PonerValor("Fecha_act_tarifa" + i, DateTime.Now);
            }
        }

        private void LimpiarTarifasVenta()
        {
            if (!HayArticulo || !Dialogos.Pregunta("¿Desea limpiar las tarifas de venta?")) return;
            for (int i = 1; i <= 20; i++)
            {
                PonerValor("Tarifa" + i, null);
                PonerValor("Fecha_act_tarifa" + i, null);
                PonerValor("Margen_compra_tarifa" + i, null);
                PonerValor("Margen_absoluto" + i, null);
            }
        }

        private void PonerValor(string propiedad, object valor)
        {
            var opcion = VM.BuscarOpcion(propiedad);
            if (opcion != null) opcion.Valor = valor;
        }

        #endregion

        #region Códigos de barras por pistola

        /// <summary>
        /// The scanner only acts with that section open and no text filter, so a code read from
        /// another section is not added to the article.
        /// </summary>
        private bool SeccionCodigosBarrasVisible() => VM != null && HayArticulo && !VM.HayFiltro
            && VM.NodoSeleccionado != null && VM.NodoSeleccionado.Ruta.EndsWith("Códigos de barras");

        /// <summary>
        /// Lo leído con la pistola en la sección de códigos de barras se añade como un código de barras
        /// nuevo del artículo.
        /// </summary>
        private void LecturaPistolaTerminada(object sender, StringEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(e.Content) || _soloLectura) return;
            (VM.BuscarOpcion("CodigosBarras") as OpcionColeccion)?.Añadir(fila => ((Articulos_codigos_barrasDto)fila).Codigo = e.Content.Trim());
        }

        #endregion
    }
}
