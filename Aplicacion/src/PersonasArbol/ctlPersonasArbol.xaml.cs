/*
 * Maintains one kind of person record in a WPF control with two faces: an editing face, made of a
 * code header plus a tree-style form bound to a FichaArbolViewModel, and a query face whose grids
 * choose which person to open. Each read of a person from the server goes through CargarPersona,
 * which fetches the full PersonaFichaDto off the UI thread and passes it to MostrarFicha; that
 * method stores it in _ficha and redraws the form, header, status badge, live validation and
 * navigation bar from it. Before a handler replaces the open person, PuedeDejarLaPersona asks
 * whether to save, discard or keep editing. Guardar validates locally, asks about warnings and
 * accounts, posts to the server and reloads the saved result. VM stays null until IniciaDatos
 * runs, and most handlers return early while the _esperas counter shows background work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Aplicacion.Controls.Consulta;
using Aplicacion.FichaArbol;
using Aplicacion.Interfaces;
using Aplicacion.Mensajes;
using Aplicacion.Model;
using Aplicacion.Views;
using Aplicacion.Views.Impresion;
using BelteFen;
using MilaRo.DataModel.Repository;
using GlobalesClientes;
using Globales;
using Microsoft.VisualBasic;

namespace Aplicacion.PersonasArbol
{
    /// <summary>
    /// Mantenimiento de personas (clientes, proveedores, representantes,
    /// transportistas, socios, terceros y secciones de crédito) en la ficha tipo
    /// árbol: cabecera con el código, consulta en grids y ficha editable. Las
    /// reglas y el guardado los resuelve el servidor; este control carga la
    /// ficha completa de la persona y la entrega a Guardar, Eliminar o Imprimir.
    /// </summary>
    public partial class ctlPersonasArbol : UserControl, Interfaces.IFormDatos, IFormControlBarraPrincipal, IFormControl, IPuedeCerrarFormulario, IMenuAccesosDirectos, IActMasiva
    {
        /// <summary>
        /// Fixed at construction. It picks the header title, the role flag a new person gets, the
        /// sections hidden by type and the type passed to the query and to the person finder.
        /// </summary>
        private readonly TipoPersona _tipo;
        /// <summary>
        /// Created in IniciaDatos and null before it; HayCambios, RevalidarEnVivo and
        /// ConectarFuentes check for null, so they can run before the form exists.
        /// </summary>
        private FichaArbolViewModel VM;
        /// <summary>
        /// The record on screen. Null means the empty form (read-only start, after a delete, after
        /// cancelling a new person); EsNuevo marks one that is not yet saved.
        /// </summary>
        private PersonaFichaDto _ficha;
        /// <summary>
        /// Set only by AplicaSeguridad. It blocks saving, duplicating, the prefix-with-dot code
        /// proposal and the mass update.
        /// </summary>
        private bool _soloLectura;
        /// <summary>
        /// Receives the menu permissions in AplicaSeguridad and is told of state changes when the
        /// menu name is set or the control is activated.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, true, true, true, true, false);
        private string _menuName;
        /// <summary>
        /// Published to the form under the "Acciones" key by ConectarFuentes; the fiscal-address
        /// update reads its DirFiscalDesde and DirFiscalHasta range from here.
        /// </summary>
        private readonly AccionesPersona _acciones = new AccionesPersona();
        /// <summary>
        /// Stores the layout under "FichaArbol.Personas": quick-entry settings, hidden fields and
        /// sections, and collapsed groups.
        /// </summary>
        private DisenoFichaPersistencia _diseno;
        /// <summary>
        /// Number of background tasks still running. A counter rather than a flag, so that with
        /// overlapping work the waiting overlay hides only when the last task ends.
        /// </summary>
        private int _esperas;
        // Set when the last CargarPersona failed with an error (already shown), so the caller does
        // not take the failure for a person that does not exist.
        private bool _errorAlCargar;
        /// <summary>
        /// Starts as Edicion, the enum's first member, until MostrarCara sets it.
        /// </summary>
        private Cara _cara;
        /// <summary>
        /// Kept apart from the saved design so that saving the design can strip these names out
        /// again.
        /// </summary>
        private List<string> _seccionesOcultasPorTipo = new List<string>();

        public string MenuName
        {
            get => _menuName;
            // Setting the name also notifies ESTADO, so state bound to the menu follows the new
            // value.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        #region Bootstrap

        /// <summary>
        /// Only wires events and the title here; nothing is loaded until IFormControl.IniciaDatos
        /// builds the view model.
        /// </summary>
        public ctlPersonasArbol(TipoPersona tipo)
        {
            _tipo = tipo;
            InitializeComponent();

            txtTitulo.Text = TituloTipo(tipo);

            PreviewKeyDown += CtlPersonasArbol_PreviewKeyDown;
            // Focus goes to the code box on every Loaded, so re-showing the control puts the
            // cursor back there.
            Loaded += (s, e) => txtCodigo.Focus();

            // Pinchar en la fila abre su persona en la ficha; el grid que manda
            // es el que lo muestra (el del rol activo o el de búsqueda).
            consulta.AbrirPersona += async (s, codigo) => await AbrirDesdeConsulta(codigo);
            // The navigation bar is pointed at the new grid before it is refreshed; otherwise it
            // would keep walking the rows of the grid that was active before.
            consulta.GridActivoCambiado += (s, e) =>
            {
                barraNav.GridDatos = consulta.GridActivo;
                RefrescarNavegacion();
                RefrescarEstado();
            };
            // After each query load the row count and membership may have changed, so navigation
            // and the toolbar buttons are recomputed.
            consulta.CargaTerminada += (s, e) =>
            {
                RefrescarNavegacion();
                RefrescarEstado();
            };

            barraNav.control = this;
            // Binds the bar to whichever grid is active at start; GridActivoCambiado keeps it in
            // step afterwards.
            barraNav.GridDatos = consulta.GridActivo;
        }

        /// <summary>
        /// False when no person is loaded, so the checks built on it stay false on the empty form.
        /// </summary>
        private bool EsNuevo => _ficha != null && _ficha.EsNuevo;

        private bool HayPersona => _ficha != null;

        /// <summary>
        /// A new person counts as changed even if untouched. PuedeDejarLaPersona then checks the
        /// modified-field list, so an untouched new form with no modified fields can still be left
        /// without a prompt.
        /// </summary>
        private bool HayCambios => VM != null && HayPersona && (EsNuevo || VM.HayCambios);

        /// <summary>
        ///   Título de la cabecera según el tipo de persona de la pantalla.
        /// </summary>
        private static string TituloTipo(TipoPersona tipo)
        {
            // Any value not listed falls back to "Persona".
            switch (tipo)
            {
                case TipoPersona.Cliente: return "Cliente";
                case TipoPersona.Proveedor: return "Proveedor";
                case TipoPersona.Representante: return "Representante";
                case TipoPersona.Transportista: return "Transportista";
                case TipoPersona.Socio: return "Socio";
                case TipoPersona.Terceros: return "Tercero";
                case TipoPersona.Cliente_Seccion_Credito: return "Sección de crédito";
                default: return "Persona";
            }
        }

        /// <summary>
        ///   Aplica los permisos del menú: si el permiso de modificar está
        ///   denegado, la pantalla queda en solo lectura.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);

            // Read-only only when the user has a permission row for this menu with Modificar
            // explicitly false; with no row for the menu the screen stays editable.
            var app_User_Permisos = OAS.UsuariPermisos?.FirstOrDefault(x => x.Menu == menuName);
            _soloLectura = app_User_Permisos != null && app_User_Permisos.Modificar == false;
            txtSoloLectura.Visibility = _soloLectura ? Visibility.Visible : Visibility.Collapsed;
            // Without write permission the "new by duplicating" button is hidden as well as the
            // read-only notice being shown.
            btnNuevoDuplicando.Visibility = _soloLectura ? Visibility.Collapsed : Visibility.Visible;

            // AplicaSeguridad may run before IniciaDatos; in that case the flag is applied when
            // the view model is created, through its initializer.
            if (VM != null)
            {
                VM.SoloLectura = _soloLectura;
            }
        }

        #endregion

        #region Motor y persona

        void IFormControl.IniciaDatos()
        {
            // Every member is a lambda or method group that reads _ficha when it is called, not
            // when the context is built, so the catalog always sees whichever person is loaded at
            // that moment.
            var ctx = new ContextoFichaPersona
            {
                Tipo = _tipo,
                Ficha = () => _ficha,
                Persona = () => _ficha?.Persona ?? new PersonasDto(),
                EsNuevo = () => EsNuevo,
                NombrePersona = () => _ficha == null ? "" : NombreCompleto(_ficha.Persona),
                BuscarDir3 = BuscarDir3,
                ActualizarDireccionFiscalEnDocumentos = ActualizarDireccionFiscalEnDocumentos,
                GenerarCuentasContables = GenerarCuentasContables,
                ConfirmarCodigo = ConfirmarCodigoConPunto,
                GenerarUsuariosPortal = () =>
                {
                    // An empty list means CodigosParaAccesosDirectos has already warned the user,
                    // so nothing more is shown here.
                    List<string> codigos = CodigosParaAccesosDirectos();
                    if (codigos.Count > 0)
                    {
                        GenerarUsuariosPortal(codigos);
                    }
                }
            };

            VM = new FichaArbolViewModel(CatalogoPersonas.Crear(ctx), "Personas") { SoloLectura = _soloLectura };
            _diseno = new DisenoFichaPersistencia("FichaArbol.Personas");
            VM.CambiosPendientes += (s, e) => RefrescarEstado();
            VM.DisenoDisponible = true;
            // Only supervisors and administrators may edit the layout; everyone may use the rest
            // of the design features.
            VM.PuedeDisenar = OAS.Usuari != null && (OAS.Usuari.Supervisor || OAS.Usuari.Administrador);
            VM.AplicarEntradaRapida(_diseno.CargarEntradaRapida());

            // Secciones ocultas: las del diseño guardado más las que no proceden
            // por el tipo de persona; estas últimas no se guardan con el diseño.
            _seccionesOcultasPorTipo = CatalogoPersonas.SeccionesOcultasPorTipo(_tipo);
            DisenoFichaPersistencia.CamposOcultosGuardados guardado = _diseno.CargarOcultos();
            // The form hides the union of the user's saved sections and the sections that do not
            // apply to this type.
            VM.AplicarOcultos(guardado.Campos, guardado.Secciones.Concat(_seccionesOcultasPorTipo));
            VM.DisenoGuardado += (s, diseno) =>
            {
                // Before saving, the type-hidden sections are removed so they never end up in the
                // stored design; for example, with saved {A} and type {B}, {A, B} are hidden on
                // screen but only {A} is written back.
                diseno.SeccionesOcultas = diseno.SeccionesOcultas.Except(_seccionesOcultasPorTipo).ToList();
                _diseno.GuardarDiseno(diseno);
            };

            // Campos obligatorios según las reglas de la persona que se edita.
            foreach (OpcionFicha o in VM.Catalogo.Where(x => x.Fuente == null && PersonaFichaReglas.PosiblesObligatorios.Contains(x.Propiedad)))
            {
                string propiedad = o.Propiedad;
                // The predicate runs again on every call against the current person, so the
                // required set follows the values as they are edited.
                o.ObligatorioCuando = () => _ficha != null && PersonaFichaReglas.CamposObligatorios(_ficha.Persona).Contains(propiedad);
            }
            // Each value change revalidates the whole record, which keeps the field warnings
            // current as the user types.
            VM.ValorCambiado += (s, e) => RevalidarEnVivo();

            // Grupos plegados: se recuperan al abrir y se guardan al cambiar.
            VM.AplicarGruposPlegados(_diseno.CargarGruposPlegados());
            VM.GruposPlegadosCambiados += (s, rutas) => _diseno.GuardarGruposPlegados(rutas);

            ficha.DataContext = VM;
            {
                // The same supervisor-or-administrator check is passed to Configurar twice: once
                // combined with write permission and once on its own.
                bool dialogo = OAS.Usuari != null && (OAS.Usuari.Supervisor || OAS.Usuari.Administrador);
                consulta.Configurar(_tipo, !_soloLectura && dialogo, CatalogoFiltrosPersonas.Crear(VM), dialogo);
            }
            // A second DisenoGuardado handler rebuilds the query filter catalog from the view
            // model, so the query follows the layout just saved.
            VM.DisenoGuardado += (s, diseno) => consulta.ActualizarCatalogo(CatalogoFiltrosPersonas.Crear(VM));

            // En solo lectura no se abre una ficha en blanco.
            if (_soloLectura)
            {
                // A read-only user starts on the empty form with the "no person" notice instead of
                // a blank new record.
                MostrarFicha(null);
            }
            else
            {
                NuevaPersona(null);
            }
            MostrarCara(Cara.Edicion);
        }

        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
            RefrescarEstado();
        }

        /// <summary>
        /// Nothing happens while a task is running or if the user chooses to keep editing the
        /// current person.
        /// </summary>
        async void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            if (Ocupada || !await PuedeDejarLaPersona()) return;

            NuevaPersona(null);
            MostrarCara(Cara.Edicion);
        }

        async void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            // Duplicating needs write permission; on either face it is ignored while busy.
            if (Ocupada || _soloLectura) return;

            if (_cara == Cara.Consulta)
            {
                // Marcar una fila de la consulta y pulsar Duplicar: la fila manda,
                // igual que con Modificar/Imprimir/Eliminar — sin abrir la persona
                // para luego pulsar Duplicar otra vez.
                string codigo = consulta.CodigoActivo;
                // On the query face the active grid row is used. Unsaved changes in the form are
                // settled first because loading replaces them.
                if (string.IsNullOrEmpty(codigo) || !await PuedeDejarLaPersona()) return;
                // Stops on a failed or empty load and on anything still marked new, so only a
                // saved person is copied.
                if (!await CargarPersona(codigo) || !HayPersona || EsNuevo) return;

                DuplicarCargada();
                MostrarCara(Cara.Edicion);
                IrAlCodigo();
                return;
            }

            // On the edit face only a saved person can be duplicated; a new one would have no
            // stored data to copy.
            if (!HayPersona || EsNuevo || !await PuedeDejarLaPersona()) return;

            DuplicarCargada();
        }

        /// <summary>
        ///   Convierte la persona cargada en una nueva: copia la ficha, limpia los
        ///   datos que identifican a la persona y propone un código libre.
        /// </summary>
        private void DuplicarCargada()
        {
            // Serializing and deserializing gives a deep copy, so clearing collections and fields
            // below does not touch the person that was loaded.
            PersonaFichaDto copia = Newtonsoft.Json.JsonConvert.DeserializeObject<PersonaFichaDto>(Newtonsoft.Json.JsonConvert.SerializeObject(_ficha));
            // Flags that belong to an earlier save are reset, so the copy goes through the
            // concurrency, duplicate-NIF and account prompts on its first save.
            copia.EsNuevo = true;
            copia.ForzarConcurrencia = false;
            copia.AceptarNifDuplicado = false;
            copia.GenerarCuentasContables = false;

            PersonasDto p = copia.Persona;
            // CodigoPropuesto may return an empty string, in which case the user must type a code.
            p.Codigo = CodigoPropuesto();
            p.Bloqueo = null;
            p.Codigo_secundario = null;
            p.Codigo_externo = null;
            p.Razon_social = null;
            p.Nombre = null;
            p.Apellido1 = null;
            p.Apellido2 = null;
            p.Identificacion = null;
            p.Vat = null;
            p.Cuenta_contable_cliente = null;
            p.Cuenta_contable_proveedor = null;
            p.Cuenta_contable_ventas = null;
            p.Cuenta_contable_compras = null;
            p.Fk_c_contable_cliente_tpv = null;
            p.Fk_cc_efectos_pendientes_cliente = null;
            p.Fk_cc_efectos_pendientes_proveedor = null;
            p.Fk_cc_intereses = null;
            p.Ult_num_su_factura = null;
            p.Ultimo_num_autofactura = null;
            p.Codigo_bp_SAP = null;
            p.Usuario_web = null;
            // The copy is dated today as a new registration, with no leave date or modification
            // date.
            p.Fecha_alta = DateTime.Today;
            p.Fecha_baja = null;
            p.Fecha_modificacion = null;

            // Las colecciones propias de la persona se vacían; los artículos y
            // grupos de artículos se copian con identificador y código nuevos.
            copia.Direcciones.Clear();
            copia.Cuentas.Clear();
            copia.Contactos.Clear();
            copia.Tarjetas.Clear();
            copia.Relaciones.Clear();
            copia.Terceros.Clear();
            copia.Socio.Clear();
            copia.Rendimientos.Clear();
            copia.CertificadosDo.Clear();
            copia.CamposUsuario.Clear();
            copia.Imagen = null;
            copia.EntidadesAsociadas.Clear();
            copia.NombresRepresentantes.Clear();
            // Articles and article groups are kept but get new ids and point at the new code, so
            // they are stored as new rows of the copy.
            foreach (Personas_articulosDto a in copia.Articulos)
            {
                a.Id = Guid.NewGuid();
                a.Fk_persona = p.Codigo;
            }
            foreach (Personas_grupos_articulosDto g in copia.GruposArticulos)
            {
                g.Id = Guid.NewGuid();
                g.Fk_persona = p.Codigo;
            }

            // Showing the copy marks it as new, which also clears the header code and the grid
            // synchronisation for it.
            MostrarFicha(copia);
            IrAlCodigo();
        }

        async void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            // Edit opens the row marked in the query; AbrirDesdeConsulta does the busy check and
            // the unsaved-changes check.
            string codigo = consulta.CodigoActivo;
            if (codigo != null)
            {
                await AbrirDesdeConsulta(codigo);
            }
        }

        async void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            // A save started while another task runs is ignored rather than queued.
            if (Ocupada) return;
            await Guardar();
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // From the query face, Cancel returns to the form; a writable user gets a fresh blank
            // person there, and a read-only user gets whatever was already showing.
            if (_cara == Cara.Consulta)
            {
                // Desde la consulta se vuelve a la ficha; con permiso de escritura,
                // con una persona nueva en blanco.
                if (!_soloLectura)
                {
                    NuevaPersona(null);
                }
                MostrarCara(Cara.Edicion);
                return;
            }

            if (!HayPersona)
            {
                return;
            }

            // A new person has nothing to revert to, so cancelling empties the form and returns
            // focus to the code box.
            if (EsNuevo)
            {
                MostrarFicha(null);
                txtCodigo.Focus();
                return;
            }

            // A saved person is reverted by the view model; the header and badge are then redrawn
            // because name, roles and the change state may all differ.
            VM.Descartar();
            RefrescarCabecera();
            RefrescarEstado();
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            // Only a saved person can be deleted; the confirmation shows code and full name.
            if (!HayPersona || EsNuevo)
            {
                return;
            }

            string codigo = _ficha.Persona.Codigo;
            if (!Dialogos.Pregunta("¿Seguro que quiere eliminar la persona " + codigo + " - " + NombreCompleto(_ficha.Persona) + "?", "Eliminar persona"))
            {
                return;
            }

            try
            {
                ApiResp resp = OAS.Uow.Personas.DeletePersona(codigo);
                // A null response and a response flagged as an error are both reported; the error
                // text joins the server messages one per line, or falls back to a fixed message
                // when there are none.
                if (resp == null || resp.Error)
                {
                    Dialogos.Error(resp?.LiteralList != null ? string.Join(Environment.NewLine, resp.LiteralList.Select(x => x.LiteralMessage)) : "Sin respuesta del servidor.", "Eliminar persona");
                    return;
                }

                // Guardar passes whether accounts were generated here; a delete passes false.
                PersonasTrasGuardar.RefrescarCaches(false);
                MostrarFicha(null);
                Dialogos.Ok("Persona eliminada.");
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, "Eliminar persona");
            }
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            // Printing needs a code stored on the server, so new and empty forms are refused with
            // a warning.
            if (!HayPersona || EsNuevo)
            {
                Dialogos.Aviso("Cargue antes una persona guardada.", "Imprimir ficha");
                return;
            }

            // The print condition lists just the open person's code.
            PersonasCondicion condicion = new PersonasCondicion { ListPersonas = new List<string> { _ficha.Persona.Codigo } };
            new ImpresionPersonas().ImprimirFichaPersonas(condicion);
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            consulta.ExportarExcel();
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        #endregion

        #region IFormDatos

        void Interfaces.IFormDatos.Busqueda()
        {
            // On the query face the search command only moves focus to the query; on the edit face
            // it opens the person finder.
            if (_cara == Cara.Consulta)
            {
                consulta.Foco();
                return;
            }

            BuscarPersona();
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void OnClose()
        {
        }

        public bool PuedeCerrarFormulario()
        {
            // Waits synchronously on the check. With enSegundoPlano false, any save or reload it
            // triggers runs inline through EnSegundoPlano instead of Task.Run.
            return !Ocupada && PuedeDejarLaPersona(false).GetAwaiter().GetResult();
        }

        #endregion

        #region Estado y espera

        private bool Ocupada => _esperas > 0;

        /// <summary>
        /// Runs trabajo on the thread pool behind the waiting overlay. For example, two overlapping
        /// calls raise the counter to 2; when the first ends it drops to 1 and the overlay stays,
        /// and only the second hides it. Exceptions from trabajo reach the caller after the counter
        /// is lowered.
        /// </summary>
        private async Task<T> EnSegundoPlano<T>(string mensaje, Func<T> trabajo, bool enSegundoPlano = true)
        {
            // Inline mode shows no overlay and leaves the counter alone, so Ocupada is not raised
            // while trabajo runs.
            if (!enSegundoPlano)
            {
                return trabajo();
            }

            _esperas++;
            txtEspera.Text = mensaje;
            bdEspera.Visibility = Visibility.Visible;
            try
            {
                return await Task.Run(trabajo);
            }
            finally
            {
                if (--_esperas == 0)
                {
                    bdEspera.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Returns true only when a person was read and shown. A thrown error and a missing person
        /// both return false, and _errorAlCargar tells them apart. In both cases the person already
        /// on screen stays.
        /// </summary>
        private async Task<bool> CargarPersona(string codigo, bool enSegundoPlano = true)
        {
            PersonaFichaDto ficha;
            _errorAlCargar = false;
            try
            {
                ficha = await EnSegundoPlano("Leyendo la persona " + codigo + "…", () => OAS.Uow.PersonasFicha.Leer(codigo), enSegundoPlano);
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, "Cargar persona");
                _errorAlCargar = true;
                return false;
            }

            // A null result means the code does not exist; the caller decides whether to offer
            // creating it.
            if (ficha == null)
            {
                return false;
            }

            MostrarFicha(ficha);
            return true;
        }

        /// <summary>
        /// Central point for changing the open person, used for loaded, new, duplicated and empty
        /// (null) records alike.
        /// </summary>
        private void MostrarFicha(PersonaFichaDto nueva)
        {
            _ficha = nueva;
            // Sources are reconnected first so every refresh after it works against the new
            // record.
            ConectarFuentes();
            RefrescarCuerpo();
            txtCodigo.Text = CodigoCabecera();
            RefrescarCabecera();
            RefrescarEstado();
            RevalidarEnVivo();
            // Only a saved person is selected in the query grid; a new one has no row there.
            if (_ficha != null && !_ficha.EsNuevo)
            {
                consulta.ActivarCodigo(_ficha.Persona.Codigo);
            }
            // Navigation is recomputed last, after the query row has been activated.
            RefrescarNavegacion();
        }

        /// <summary>
        ///   Valida la ficha mientras se escribe, sin ir al servidor, y muestra los
        ///   avisos de cada campo. Cada revalidación sustituye la anterior entera,
        ///   así que un error arreglado desaparece en cuanto cambia el valor.
        /// </summary>
        private List<ErrorCampoDto> RevalidarEnVivo()
        {
            if (VM == null)
            {
                return new List<ErrorCampoDto>();
            }

            // With no person, an empty list is still passed on, which clears any warnings left
            // from the previous record.
            List<ErrorCampoDto> actuales = _ficha == null
                ? new List<ErrorCampoDto>()
                : PersonaFichaReglas.Validar(_ficha);

            VM.MostrarErroresEnVivo(actuales.Select(x => new ErrorCampo(x.Campo, x.Mensaje)));
            VM.RefrescarEstadoOpciones();
            return actuales;
        }

        /// <summary>
        ///   Conecta el motor de la ficha con la persona, la ficha completa y las
        ///   acciones de la pantalla.
        /// </summary>
        private void ConectarFuentes()
        {
            if (VM == null)
            {
                return;
            }

            // The empty key binds the person itself and the other two keys bind the whole record
            // and the actions object. With no person loaded, the first two are null.
            VM.ConfigurarFuentes(new Dictionary<string, object>
            {
                { "", _ficha?.Persona },
                { "Ficha", _ficha },
                { "Acciones", _acciones }
            });
        }

        // ----- presentación -------------------------------------------------

        private static string NombreCompleto(PersonasDto p)
        {
            // A non-blank company name wins; otherwise the non-blank parts are trimmed and joined
            // by spaces, e.g. Nombre "X", Apellido1 null, Apellido2 " Y " gives "X Y".
            if (p == null) return string.Empty;
            if (!string.IsNullOrWhiteSpace(p.Razon_social)) return p.Razon_social.Trim();
            return string.Join(" ", new[] { p.Nombre, p.Apellido1, p.Apellido2 }.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()));
        }

        private static string Clasificacion(PersonasDto p)
        {
            List<string> roles = new List<string>();
            if (p.Cliente) roles.Add("cliente");
            if (p.Cliente_seccion_credito) roles.Add("sección de crédito");
            // A supplier is shown as "acreedor" when Es_acreedor is true; e.g. a client who is
            // also such a supplier reads "cliente · acreedor".
            if (p.Proveedor) roles.Add(p.Es_acreedor.GetValueOrDefault() ? "acreedor" : "proveedor");
            if (p.Socio) roles.Add("socio");
            if (p.Representante) roles.Add("representante");
            if (p.Transportista) roles.Add("transportista");
            if (p.Tercero.GetValueOrDefault()) roles.Add("tercero");

            // A person with no role flag set gives an empty string.
            return string.Join(" · ", roles);
        }

        private string CodigoCabecera()
        {
            // The header box stays empty for a new person, so the proposed code is not mistaken
            // for a stored one.
            return _ficha == null || _ficha.EsNuevo ? string.Empty : _ficha.Persona.Codigo;
        }

        private void RefrescarCabecera()
        {
            bool nueva = _ficha == null || _ficha.EsNuevo;
            string nombre = NombreCompleto(_ficha?.Persona);
            // A saved person with no name parts shows "(sin nombre)" so the header is never blank
            // for a stored record.
            txtDescripcion.Text = nueva ? string.Empty : (string.IsNullOrWhiteSpace(nombre) ? "(sin nombre)" : nombre);
            txtClasificacion.Text = nueva ? string.Empty : Clasificacion(_ficha.Persona);
            // The code box is made editable on every refresh, so any code can be typed to jump to
            // another person.
            txtCodigo.IsReadOnly = false;
        }

        /// <summary>
        ///   Botones de la barra principal y distintivo de estado según la cara
        ///   que se muestra y la persona cargada.
        /// </summary>
        private void RefrescarEstado()
        {
            if (_cara == Cara.Consulta)
            {
                // En la consulta: alta, mantenimiento y navegación sobre las filas
                // del grid, sin guardar ni borrar.
                OAS.BotonesBarraPrincipal(
                    !_soloLectura,
                    !_soloLectura && consulta.TieneFilas,
                    consulta.TieneFilas,
                    false,
                    true,
                    false,
                    true);

                bdEstado.Visibility = Visibility.Collapsed;
                return;
            }

            // Read once so the buttons and the badge below use the same value.
            bool hayCambios = HayCambios;

            // On the edit face the second and sixth flags both need a saved person and write
            // permission, the fourth needs changes plus write permission, and the fifth needs
            // changes alone.
            OAS.BotonesBarraPrincipal(
                !_soloLectura,
                HayPersona && !EsNuevo && !_soloLectura,
                false,
                hayCambios && !_soloLectura,
                hayCambios,
                HayPersona && !EsNuevo && !_soloLectura,
                null);

            // "Nueva" takes precedence because HayCambios is always true for a new person.
            if (EsNuevo)
            {
                PonerDistintivo("Nueva", "#3B7DD8");
            }
            else if (hayCambios)
            {
                PonerDistintivo("Cambios sin guardar", "#C77700");
            }
            else
            {
                bdEstado.Visibility = Visibility.Collapsed;
            }
        }

        private void PonerDistintivo(string texto, string color)
        {
            txtEstado.Text = texto;
            // The colour text is parsed into a brush on each call, and one brush is shared by the
            // border and the text.
            Brush c = (Brush)new BrushConverter().ConvertFromString(color);
            bdEstado.BorderBrush = c;
            txtEstado.Foreground = c;
            bdEstado.Visibility = Visibility.Visible;
        }

        private void RefrescarCuerpo()
        {
            // En la consulta no se muestran ni la ficha ni el aviso de ficha vacía.
            bool enEdicion = _cara == Cara.Edicion;
            // On the edit face exactly one of the empty notice or the form is visible, decided by
            // whether a person is loaded.
            bdVacio.Visibility = enEdicion && _ficha == null ? Visibility.Visible : Visibility.Collapsed;
            ficha.Visibility = enEdicion && _ficha != null ? Visibility.Visible : Visibility.Collapsed;
        }

        // ----- código y navegación ------------------------------------------

        /// <summary>
        ///   Intro en el código: vacío abre el buscador; con un punto detrás de un
        ///   prefijo propone el siguiente código libre que empieza por él; si no,
        ///   carga la persona o, si no existe, ofrece darla de alta.
        /// </summary>
        private async void TxtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter && e.Key != Key.Return)
            {
                return;
            }

            // Enter is marked handled even when busy, so it goes no further than this box.
            e.Handled = true;

            if (Ocupada)
            {
                return;
            }

            // Example paths, for text typed in the box: "" opens the finder; the open code (any
            // case) does nothing; "AB." proposes the next free code starting "AB"; "123" loads
            // that person or offers to create it.
            string texto = (txtCodigo.Text ?? string.Empty).Trim();
            if (texto.Length == 0)
            {
                BuscarPersona();
                return;
            }

            // Comparison ignores case, so retyping the open code in another case does not reload
            // the person.
            if (HayPersona && !EsNuevo && string.Equals(texto, _ficha.Persona.Codigo, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // Con una persona nueva en pantalla, el código libre se pone en su
            // campo de código sin cambiar de persona.
            string prefijo = PrefijoCodigoLibre(texto);
            // With a new writable person on screen, the free code goes into the form's Codigo
            // field and no prompt is shown, because the person is not being left.
            if (prefijo != null && EsNuevo && !_soloLectura)
            {
                txtCodigo.Text = string.Empty;
                OpcionTexto opcionCodigo = VM.Catalogo.OfType<OpcionTexto>().First(o => o.Propiedad == nameof(PersonasDto.Codigo));
                PonerCodigoLibre(prefijo, codigo => opcionCodigo.Valor = codigo);
                IrAlCodigo();
                return;
            }

            // If the user keeps editing, the header is put back to the open person's code so the
            // box does not show the rejected text.
            if (!await PuedeDejarLaPersona())
            {
                txtCodigo.Text = CodigoCabecera();
                return;
            }

            if (prefijo != null)
            {
                string codigo = OAS.Uow.PersonasFicha.SiguienteCodigo(prefijo);
                // "FINAL" and an empty reply are both taken as meaning no free code is left for
                // that prefix.
                if (codigo == "FINAL" || string.IsNullOrEmpty(codigo))
                {
                    Dialogos.Aviso("No quedan códigos libres que empiecen por " + prefijo + ".", "Código");
                    txtCodigo.Text = CodigoCabecera();
                    return;
                }

                // The new person starts with the free code found, replacing whatever was open.
                NuevaPersona(codigo);
                return;
            }

            // A failed load has already shown its error; only a person that does not exist
            // reaches the offer to create it.
            if (await CargarPersona(texto) || _errorAlCargar)
            {
                return;
            }

            // A read-only user is never offered creation; the box returns to the open code.
            if (!_soloLectura && Dialogos.Pregunta("La persona " + texto + " no existe. ¿Quiere darla de alta?", "Persona nueva"))
            {
                NuevaPersona(texto);
            }
            else
            {
                txtCodigo.Text = CodigoCabecera();
            }
        }

        private void BtnLupa_Click(object sender, RoutedEventArgs e)
        {
            BuscarPersona();
        }

        /// <summary>
        ///   F12 en el código de la ficha abre el buscador de personas; F3 alterna
        ///   entre la ficha y la consulta.
        /// </summary>
        private void CtlPersonasArbol_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Handled in the preview phase, before child controls see the key. F12 works only on
            // the edit face with focus inside the code box; F3 works anywhere in the control.
            if (e.Key == Key.F12 && _cara == Cara.Edicion && txtCodigo.IsKeyboardFocusWithin)
            {
                BuscarPersona();
                e.Handled = true;
                return;
            }

            if (e.Key == Key.F3)
            {
                CambiarCara();
                e.Handled = true;
            }
        }

        private async void BuscarPersona()
        {
            if (Ocupada || !await PuedeDejarLaPersona())
            {
                return;
            }

            // The finder is modal and returns an array whose first element is the chosen code; an
            // empty or null result loads nothing.
            string[] resultado = new frmConsulta().ConsultaPersona(_tipo, "");
            Funciones.DoEvents();

            if (resultado != null && resultado.Any() && !string.IsNullOrEmpty(resultado[0]))
            {
                await CargarPersona(resultado[0]);
            }
        }

        // ----- las dos caras de la pantalla ----------------------------------

        /// <summary>
        ///   F3 y el botón de la cabecera alternan entre la consulta y la ficha: al dejar
        ///   la ficha se comprueban los cambios sin guardar igual que al cambiar de
        ///   persona.
        /// </summary>
        private async void CambiarCara()
        {
            if (Ocupada)
            {
                return;
            }

            // Going back to the form needs no check because the query face edits nothing; leaving
            // the form does.
            if (_cara == Cara.Consulta)
            {
                MostrarCara(Cara.Edicion);
                return;
            }

            if (!await PuedeDejarLaPersona())
            {
                return;
            }

            MostrarCara(Cara.Consulta);
        }

        private void MostrarCara(Cara cara)
        {
            _cara = cara;
            consulta.Visibility = cara == Cara.Consulta ? Visibility.Visible : Visibility.Collapsed;

            // El panel del código (código, lupa, duplicar, estado) es de la ficha.
            pnlCabecera.Visibility = cara == Cara.Edicion ? Visibility.Visible : Visibility.Collapsed;
            // The button text names the face the user will go to, not the current one.
            btnCara.Content = cara == Cara.Consulta ? "Edición" : "Grids de consulta";
            btnCara.ToolTip = cara == Cara.Consulta ? "Volver a la ficha de la persona (F3)" : "Ir a la consulta de personas (F3)";

            RefrescarCuerpo();
            RefrescarEstado();

            // Focus goes to the query, or to the code box when the form is empty; with a person
            // loaded, focus is left where it was.
            if (cara == Cara.Consulta)
            {
                consulta.Foco();
            }
            else if (_ficha == null)
            {
                txtCodigo.Focus();
            }
        }

        private void BtnCara_Click(object sender, RoutedEventArgs e)
        {
            CambiarCara();
        }

        /// <summary>
        ///   Elige una persona en el buscador y abre una nueva duplicándola.
        /// </summary>
        private async void BtnNuevoDuplicando_Click(object sender, RoutedEventArgs e)
        {
            // The original person is settled first because loading the one to duplicate replaces
            // it.
            if (Ocupada || _soloLectura || !await PuedeDejarLaPersona())
            {
                return;
            }

            string[] resultado = new frmConsulta().ConsultaPersona(_tipo, "");
            string codigo = resultado != null && resultado.Length > 0 ? resultado[0] : null;
            if (string.IsNullOrWhiteSpace(codigo))
            {
                return;
            }

            // The chosen person is loaded first so that DuplicarCargada copies its full record.
            if (await CargarPersona(codigo) && HayPersona && !EsNuevo)
            {
                DuplicarCargada();
            }
            else
            {
                Dialogos.Aviso("La persona " + codigo + " ya no existe.");
            }
        }

        /// <summary>
        ///   Una fila pinchada en la consulta manda: se abre su persona en la ficha.
        ///   Si ya es la persona abierta no se recarga.
        /// </summary>
        private async Task AbrirDesdeConsulta(string codigo)
        {
            if (Ocupada || string.IsNullOrEmpty(codigo))
            {
                return;
            }

            // Clicking the row of the person already open only switches to the form, without
            // reloading it or losing its edits.
            if (HayPersona && !EsNuevo && string.Equals(codigo, _ficha.Persona.Codigo, StringComparison.OrdinalIgnoreCase))
            {
                MostrarCara(Cara.Edicion);
                return;
            }

            if (!await PuedeDejarLaPersona())
            {
                // When the user keeps editing, the grid selection goes back to the open person's
                // row so grid and form show the same person.
                if (HayPersona && !EsNuevo)
                {
                    consulta.ActivarCodigo(_ficha.Persona.Codigo);
                }
                return;
            }

            // The face switches only when the load succeeds; after a failure the query stays in
            // front.
            if (await CargarPersona(codigo))
            {
                MostrarCara(Cara.Edicion);
            }
        }

        /// <summary>
        ///   La barra anterior/siguiente recorre el grid activo de la consulta
        ///   cuando tiene filas y la persona abierta está entre ellas.
        /// </summary>
        private void RefrescarNavegacion()
        {
            // A new person disables the bar. Both buttons need grid rows, and the second flag also
            // needs the open code to be one of them.
            bool hayGrid = consulta.TieneFilas && !EsNuevo;
            bool hayPersona = hayGrid && _ficha != null && !EsNuevo;
            bool dentro = hayPersona && consulta.Contiene(_ficha.Persona.Codigo);

            barraNav.IsEnabled = hayGrid;
            barraNav.Habilitar(hayGrid, dentro);
        }

        /// <summary>
        ///   Antes de dejar la persona abierta: si tiene cambios, se pregunta si
        ///   guardarlos, descartarlos o seguir editando.
        /// </summary>
        private async Task<bool> PuedeDejarLaPersona(bool enSegundoPlano = true)
        {
            // The value still being typed is pushed into the record first, so it counts as a
            // change.
            ficha.VolcarCampoEnEdicion();
            if (!HayCambios)
            {
                return true;
            }

            List<string> modificados = VM.CamposModificados();
            if (modificados.Count == 0)
            {
                return true;
            }

            // Lists at most eight fields; for example, 11 modified fields list the first 8
            // followed by " y 3 más".
            string texto = "La persona tiene cambios sin guardar en: " + string.Join(", ", modificados.Take(8))
                + (modificados.Count > 8 ? " y " + (modificados.Count - 8) + " más" : "")
                + ".\n\n¿Qué quiere hacer con ellos?";
            MessageBoxResult respuesta = Dialogos.Preguntar("Cambios sin guardar", texto,
                OpcionPregunta.Verde("Guardar cambios", null),
                OpcionPregunta.Rojo("Descartar cambios", "Se pierde todo lo modificado desde la última vez que se guardó"),
                OpcionPregunta.Gris("Seguir editando", null),
                IconoPregunta.Pregunta);
            if (respuesta == MessageBoxResult.Cancel)
            {
                return false;
            }

            // Cancel keeps the person; Yes returns the save result, so a failed save also keeps
            // it; any other answer returns true without saving.
            return respuesta != MessageBoxResult.Yes || await Guardar(false, enSegundoPlano);
        }

        private void NuevaPersona(string codigo)
        {
            // With no code given, a proposed one is used, which may be empty.
            PersonasDto p = new PersonasDto
            {
                Codigo = codigo ?? CodigoPropuesto(),
                Estado_codigo = 0,
                Estado_tpv = 0,
                Fecha_alta = DateTime.Today,
                Es_acreedor = false
            };

            // Only the flag matching the screen type is set; a type not listed sets none.
            switch (_tipo)
            {
                case TipoPersona.Cliente: p.Cliente = true; break;
                case TipoPersona.Proveedor: p.Proveedor = true; break;
                case TipoPersona.Representante: p.Representante = true; break;
                case TipoPersona.Transportista: p.Transportista = true; break;
                case TipoPersona.Socio: p.Socio = true; break;
                case TipoPersona.Terceros: p.Tercero = true; break;
                case TipoPersona.Cliente_Seccion_Credito: p.Cliente_seccion_credito = true; break;
            }

            MostrarFicha(new PersonaFichaDto { EsNuevo = true, Persona = p });
            IrAlCodigo();
        }

        /// <summary>
        ///   Lo que va delante del punto, si lo hay y no está vacío.
        /// </summary>
        private static string PrefijoCodigoLibre(string texto)
        {
            if (string.IsNullOrEmpty(texto))
            {
                return null;
            }

            int punto = texto.IndexOf('.');
            if (punto <= 0)
            {
                return null;
            }

            return texto.Substring(0, punto);
        }

        private static void PonerCodigoLibre(string prefijo, Action<string> poner)
        {
            // When no code is free, the bare prefix is written back, so the dot disappears from
            // the field, and the user is warned.
            string codigo = OAS.Uow.PersonasFicha.SiguienteCodigo(prefijo);
            if (codigo != "FINAL" && !string.IsNullOrEmpty(codigo))
            {
                poner(codigo);
                return;
            }

            poner(prefijo);
            Dialogos.Aviso("No quedan códigos libres que empiecen por " + prefijo + ".", "Código");
        }

        /// <summary>
        /// Registered in the catalog context as ConfirmarCodigo. It acts only on a new person with
        /// write permission; a value that is not a string gives no prefix and is left as it is.
        /// </summary>
        private void ConfirmarCodigoConPunto(OpcionTexto opcion)
        {
            if (!EsNuevo || _soloLectura)
            {
                return;
            }

            string prefijo = PrefijoCodigoLibre(opcion.Valor as string);
            if (prefijo != null)
            {
                PonerCodigoLibre(prefijo, codigo => opcion.Valor = codigo);
            }
        }

        private string CodigoPropuesto()
        {
            // When the general parameter says not to propose codes, new persons start with an
            // empty code.
            if (OAS.ParametrosGenerales.No_proponer_codigo_persona.GetValueOrDefault())
            {
                return string.Empty;
            }

            try
            {
                return OAS.Uow.PersonasFicha.CodigoLibre();
            }
            catch
            {
                // A failure to get a free code is swallowed so that a new form still opens, just
                // with an empty code.
                return string.Empty;
            }
        }

        private void IrAlCodigo()
        {
            // Clears the search text, opens the basic-data section and focuses the Codigo field.
            VM.TextoBusqueda = string.Empty;
            VM.IrASeccion("Identificación/Datos básicos");
            ficha.EnfocarCampo("Codigo");
        }

        /// <summary>
        ///   Valida la ficha, pregunta por los avisos y por las cuentas contables y
        ///   la envía al servidor; el conflicto de concurrencia y el NIF repetido se
        ///   resuelven preguntando de nuevo.
        /// </summary>
        private async Task<bool> Guardar(bool forzar = false, bool enSegundoPlano = true)
        {
            // Also returns false for read-only, so callers such as PuedeDejarLaPersona keep the
            // person open.
            if (!HayPersona || _soloLectura)
            {
                return false;
            }

            // Steps run in order: flush the field being edited, normalise, fill derived
            // descriptions, validate locally, ask about warnings and accounts, then send.
            // Validation comes after normalising so it checks what will be sent.
            ficha.VolcarCampoEnEdicion();
            PersonasDto p = _ficha.Persona;
            PersonaFichaReglas.Normalizar(_ficha);

            // Descripciones calculadas: la ficha las muestra en cuanto se escoge el código.
            p.Tipo_facturacion_desc = EnumColecciones.colTipoFacturacion.FirstOrDefault(x => x.byteCodigo == p.Tipo_facturacion)?.Descripcion;
            p.Tipo_facturacion_compras_desc = EnumColecciones.colTipoFacturacionCompras.FirstOrDefault(x => x.byteCodigo == p.Tipo_facturacion_compras)?.Descripcion;

            // Si quedan errores de validación no se envía nada.
            List<ErrorCampoDto> actuales = RevalidarEnVivo();
            // Local errors stop the save before any server call; with no server errors, only the
            // local ones are listed.
            if (actuales.Any())
            {
                MostrarSoloErrores(Array.Empty<ErrorCampo>(), actuales);
                return false;
            }

            // A forced retry skips the warnings and the account question, which were already
            // answered on the first pass.
            if (!forzar)
            {
                List<string> avisos = PersonaFichaReglas.Avisos(_ficha);
                if (avisos.Any() && !Dialogos.Pregunta(string.Join(Environment.NewLine + Environment.NewLine, avisos) + Environment.NewLine + Environment.NewLine + "¿Quiere guardar igualmente?", "Guardar persona"))
                {
                    return false;
                }

                // Si faltan cuentas contables que se pueden generar, se pregunta
                // si el servidor debe generarlas.
                if (!_ficha.GenerarCuentasContables && PersonaFichaReglas.FaltanCuentasGenerables(p, OAS.ParametrosGenerales))
                {
                    _ficha.GenerarCuentasContables = Dialogos.Pregunta("No ha indicado cuentas contables. ¿Quiere generarlas automáticamente?", "Cuentas contables");
                }
            }

            // Forcing applies to this one request; the finally block clears the flag whether the
            // call returns or throws.
            _ficha.ForzarConcurrencia = forzar;
            PersonaFichaGuardarRespuestaDto resp;
            try
            {
                // The record is captured in a local before the call, and that local is what the
                // background work sends.
                PersonaFichaDto fichaEnviar = _ficha;
                resp = await EnSegundoPlano("Guardando la persona " + p.Codigo + "…", () => OAS.Uow.PersonasFicha.Guardar(fichaEnviar), enSegundoPlano);
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, "Guardar persona");
                return false;
            }
            finally
            {
                _ficha.ForzarConcurrencia = false;
            }

            if (resp.Conflicto)
            {
                // Yes retries with forzar set, overwriting the other change; No reloads the
                // server's current version and reports that nothing was saved.
                if (Dialogos.Pregunta("Alguien ha modificado la persona después de que usted la cargara.\n\n¿Quiere guardar igualmente sus cambios (se pierden los del otro usuario)?\nSi contesta que no, se recarga la persona tal como está ahora.", "Guardar persona"))
                {
                    return await Guardar(forzar: true, enSegundoPlano: enSegundoPlano);
                }

                await CargarPersona(p.Codigo, enSegundoPlano: enSegundoPlano);
                return false;
            }

            if (resp.NifDuplicado)
            {
                // Server warnings and error messages are both shown; when there are none, a fixed
                // message names the duplicate NIF.
                string texto = string.Join(Environment.NewLine, resp.Avisos.Concat(resp.Errores.Select(x => x.Mensaje)));
                if (!Dialogos.Pregunta((string.IsNullOrWhiteSpace(texto) ? "El NIF ya existe en otra persona." : texto) + Environment.NewLine + Environment.NewLine + "¿Quiere guardar igualmente?", "NIF repetido"))
                {
                    return false;
                }

                // The acceptance stays on the record for the retry, which keeps the same forzar
                // value. A successful save replaces the record through the reload.
                _ficha.AceptarNifDuplicado = true;
                return await Guardar(forzar: forzar, enSegundoPlano: enSegundoPlano);
            }

            if (!resp.Ok)
            {
                // The server's field errors are marked on the form; any error that matches no
                // field is added to the message.
                MostrarSoloErrores(resp.Errores.Select(x => new ErrorCampo(x.Campo, x.Mensaje)), resp.Errores);
                return false;
            }

            // The server may return the code it stored; when it returns none, the code that was
            // sent is used.
            string codigo = resp.Codigo ?? p.Codigo;

            // Las cachés de personas se refrescan antes de recargar la persona guardada.
            PersonasTrasGuardar.RefrescarCaches(resp.CuentasGeneradas.Any());
            // The reload replaces the record with the stored state, which clears the change marks
            // and the badge.
            await CargarPersona(codigo, enSegundoPlano: enSegundoPlano);

            if (resp.Avisos.Any())
            {
                Dialogos.Aviso(string.Join(Environment.NewLine, resp.Avisos));
            }
            else
            {
                Dialogos.Ok("Persona guardada.");
            }

            return true;
        }

        /// <summary>
        ///   Pasa la ficha al filtro «Solo errores», marca los errores del servidor
        ///   y avisa de cuántos campos hay por corregir.
        /// </summary>
        private void MostrarSoloErrores(IEnumerable<ErrorCampo> erroresServidor, IEnumerable<ErrorCampoDto> todos)
        {
            // The search text is cleared so the error filter is not narrowed any further.
            VM.TextoBusqueda = string.Empty;
            VM.ModoVista = ModoVistaFicha.SoloErrores;
            VM.AplicarErrores(erroresServidor);

            // Lo que no encaja con ningún campo de la ficha se añade al mensaje.
            List<string> sinDestino = todos
                .Where(x => string.IsNullOrEmpty(x.Campo) || VM.BuscarOpcion(x.Campo) == null)
                .Select(x => "· " + x.Mensaje)
                .ToList();

            // The count comes from the view model after AplicarErrores, e.g. 1 gives "hay 1 campo
            // por corregir." and 3 gives the plural form; with 0 the filter sentence is left out.
            int n = VM.NumErrores;
            string texto = "No se ha guardado la persona: " + (n == 1 ? "hay 1 campo por corregir." : "hay " + n + " campos por corregir.") + (n > 0 ? " Se muestran juntos con el filtro «Solo errores»." : string.Empty);
            if (sinDestino.Any())
            {
                texto += Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, sinDestino);
            }

            Dialogos.Aviso(texto, "Guardar persona");
        }

        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            // Mass updates need write permission and the query face, because they act on the rows
            // filtered there.
            if (_soloLectura)
            {
                Dialogos.Aviso("Tiene esta pantalla en solo lectura: no puede hacer actualizaciones masivas.", "Actualización masiva");
                return;
            }

            if (_cara != Cara.Consulta)
            {
                Dialogos.Aviso("La actualización masiva se hace desde la consulta: busque y filtre primero las personas que quiera actualizar.", "Actualización masiva");
                return;
            }

            // PreparaActMasiva returns null with a reason when it cannot build the target; the
            // reason is shown as it is.
            ObjetivoActMasiva obj = consulta.PreparaActMasiva(out string motivo);
            if (obj == null)
            {
                Dialogos.Aviso(motivo, "Actualización masiva");
                return;
            }
            if (obj.Codigos.Count == 0)
            {
                Dialogos.Aviso("No hay registros en el grid. Busque y filtre primero los que quiera actualizar.", "Actualización masiva");
                return;
            }

            // Con las personas que queden filtradas en la consulta; al terminar se
            // vuelve a cargar la consulta.
            if (frmDocActualizacionMasiva.MostrarMaestro(Window.GetWindow(this), obj.Tabla, obj.Origen, obj.Codigos, obj.Etiquetas))
            {
                consulta.BuscarAsync();
            }
        }

        #endregion

        #region Accesos directos

        public GlobalesClientes.ControlAccesoDirectoEnum TipoPantallaAccesosDirectos =>
            GlobalesClientes.ControlAccesoDirectoEnum.Personas;

        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            // An empty list was already reported by CodigosParaAccesosDirectos.
            List<string> codigos = CodigosParaAccesosDirectos();
            if (codigos.Count == 0)
            {
                return;
            }

            if (tipoAccion == OpcionAccesoDirectoEnum.Generar_usuarios_portal)
            {
                GenerarUsuariosPortal(codigos);
                return;
            }

            FiltroAccesoDirecto filtro = new FiltroAccesoDirecto { objetoGenerico = this };
            // The code-change action takes several codes as a list, or one code in the Persona
            // field.
            if (tipoAccion == OpcionAccesoDirectoEnum.CambioCodigoPersona)
            {
                if (codigos.Count > 1)
                {
                    filtro.ListaStrings = codigos;
                }
                else
                {
                    filtro.Persona = codigos[0];
                }

                OASView.principal.SetAction(tipoAccion, filtro);
                return;
            }

            // Every other action works on one person only, so several selected codes are refused.
            if (codigos.Count > 1)
            {
                Dialogos.Aviso("Esta opción trabaja con una sola persona: seleccione solo una.", "Accesos directos");
                return;
            }

            filtro.Persona = codigos[0];
            // Las estadísticas de la persona se abren con los últimos cuatro años.
            if (tipoAccion >= OpcionAccesoDirectoEnum.Estadistica_Ult_Mes && tipoAccion <= OpcionAccesoDirectoEnum.Estadistica_ProdActivosMesxAnyoSerie
                || tipoAccion >= OpcionAccesoDirectoEnum.Devueltos_Clientes && tipoAccion <= OpcionAccesoDirectoEnum.EstadisticaCliente_ComparativaCampañas_ProductosLiq)
            {
                filtro.FechaFin = DateTime.Now;
                // The range runs from 48 months before now up to now.
                filtro.FechaInicio = DateTime.Now.AddMonths(-48);
            }

            OASView.principal.SetAction(tipoAccion, filtro);
        }

        private void BuscarDir3()
        {
            if (!HayPersona)
            {
                return;
            }

            // Lo tecleado y no confirmado todavía en el campo en edición también cuenta.
            ficha.VolcarCampoEnEdicion();
            string nif = _ficha.Persona.Identificacion;
            if (string.IsNullOrWhiteSpace(nif))
            {
                Dialogos.Aviso("La persona no tiene NIF informado: e.FACT busca el organismo por su NIF.", "Buscar DIR3 en e.FACT");
                return;
            }

            try
            {
                // The wait cursor is cleared after the call and again in the catch, so an error
                // does not leave it set.
                Mouse.OverrideCursor = Cursors.Wait;
                IRegistroComunicacionRepository repo = OAS.Uow.RegistroComunicacion;
                EfactReceptorResponseDto resp = repo.ConsultarReceptorEfact(new EfactReceptorRequestDto
                {
                    Nif = nif.Trim(),
                    FkEmpresa = OAS.colEmpresas.FirstOrDefault()?.Codigo
                });
                Mouse.OverrideCursor = null;

                if (resp == null || !resp.Ok)
                {
                    Dialogos.Aviso(resp != null && resp.Errores.Count > 0 ? string.Join(Environment.NewLine, resp.Errores) : "Sin respuesta del servidor.", "Buscar DIR3 en e.FACT");
                    return;
                }

                if (resp.Combinaciones.Count == 0)
                {
                    Dialogos.Aviso(resp.Nombre + " (" + resp.Nif + ") está en e.FACT pero no informa ninguna combinación DIR3.", "Buscar DIR3 en e.FACT");
                    return;
                }

                EfactDir3Dto elegida;
                // One combination is taken directly; with several, the user types its number, with
                // "1" offered.
                if (resp.Combinaciones.Count == 1)
                {
                    elegida = resp.Combinaciones[0];
                }
                else
                {
                    IEnumerable<string> opciones = resp.Combinaciones.Select((c, i) => $"{i + 1}) OC {c.OficinaContable} · OG {c.OrganoGestor} · UT {c.UnidadTramitadora}"
                        + (string.IsNullOrWhiteSpace(c.UnidadTramitadoraNombre) ? "" : "  (" + c.UnidadTramitadoraNombre + ")"));
                    string resp2 = Interaction.InputBox(resp.Nombre + " (" + resp.Nif + ") tiene " + resp.Combinaciones.Count
                        + " combinaciones DIR3 en e.FACT. Escribe el número de la que quieres usar:" + Environment.NewLine + Environment.NewLine
                        + string.Join(Environment.NewLine, opciones), "Buscar DIR3 en e.FACT", "1");
                    // A cancelled box, text that is not a number or a number out of range does
                    // nothing; e.g. with 3 combinations, "2" picks the second one.
                    if (!int.TryParse(resp2, out int elegido) || elegido < 1 || elegido > resp.Combinaciones.Count)
                    {
                        return;
                    }
                    elegida = resp.Combinaciones[elegido - 1];
                }

                // Values go through the form's options rather than straight into the record; a
                // property with no option in the catalog is skipped.
                PonerValor(nameof(PersonasDto.Dir3_oficina_contable), elegida.OficinaContable);
                PonerValor(nameof(PersonasDto.Dir3_organo_gestor), elegida.OrganoGestor);
                PonerValor(nameof(PersonasDto.Dir3_unidad_tramitadora), elegida.UnidadTramitadora);
                // The electronic-invoice channel is set only when it is empty or 0; a channel
                // already chosen is kept.
                if (_ficha.Persona.Canal_factura_electronica.GetValueOrDefault() == 0)
                {
                    PonerValor(nameof(PersonasDto.Canal_factura_electronica), (byte)2);
                }

                Dialogos.Info(resp.Nombre + " (" + resp.Nif + ")"
                    + (string.IsNullOrWhiteSpace(resp.Direccion) ? "" : Environment.NewLine + resp.Direccion)
                    + Environment.NewLine + Environment.NewLine
                    + ("Oficina contable: " + elegida.OficinaContable + " " + elegida.OficinaContableNombre).Trim() + Environment.NewLine
                    + ("Órgano gestor: " + elegida.OrganoGestor + " " + elegida.OrganoGestorNombre).Trim() + Environment.NewLine
                    + ("Unidad tramitadora: " + elegida.UnidadTramitadora + " " + elegida.UnidadTramitadoraNombre).Trim()
                    + (resp.Simulado ? Environment.NewLine + Environment.NewLine + "AVISO: respuesta SIMULADA (Efact:Simular=true), no consultada en e.FACT." : ""));
            }
            catch (Exception ex)
            {
                Mouse.OverrideCursor = null;
                Dialogos.Error(ex, "Buscar DIR3 en e.FACT");
            }
        }

        private void ActualizarDireccionFiscalEnDocumentos()
        {
            if (!HayPersona || EsNuevo)
            {
                Dialogos.Aviso("Guarde antes la persona.", "Actualizar dirección fiscal");
                return;
            }

            // The server works from the stored person, so unsaved edits would not be applied to
            // the documents; the update is refused until they are saved.
            if (HayCambios)
            {
                Dialogos.Aviso("La persona tiene cambios sin guardar: guárdela antes de actualizar sus documentos.", "Actualizar dirección fiscal");
                return;
            }

            // Takes the first address marked as usual fiscal address; any later marked ones are
            // ignored.
            Personas_direccionesDto fiscal = _ficha.Direcciones.Select(d => d.Direccion).FirstOrDefault(d => d.Fiscal_habitual);
            if (fiscal == null)
            {
                Dialogos.Aviso("La persona " + _ficha.Persona.Codigo + " no tiene ninguna dirección marcada como fiscal habitual.\r\n\r\nMarque una dirección como fiscal habitual antes de actualizar los documentos.", "Actualizar dirección fiscal");
                return;
            }

            DateTime? desde = _acciones.DirFiscalDesde;
            DateTime? hasta = _acciones.DirFiscalHasta;
            // Both dates give "between", one gives "from" or "until", and neither warns that every
            // document of the person is affected.
            string ambito = desde.HasValue && hasta.HasValue ? $"entre {desde:dd/MM/yyyy} y {hasta:dd/MM/yyyy}"
                : desde.HasValue ? $"a partir de {desde:dd/MM/yyyy}"
                : hasta.HasValue ? $"hasta {hasta:dd/MM/yyyy}"
                : "(sin filtro de fecha: afecta a TODOS los documentos de la persona)";

            if (!Dialogos.Pregunta("Se va a aplicar la dirección fiscal habitual de la persona a sus documentos (presupuestos, pedidos, albaranes, facturas y contratos, de venta y de compra) " + ambito + ".\r\n\r\n"
                + "Dirección: " + fiscal.Descripcion + " — " + fiscal.Direccion + ", " + fiscal.Codigo_postal + " " + fiscal.Municipio + "\r\n\r\n"
                + "¿Continuar?", "Actualizar dirección fiscal"))
            {
                return;
            }

            Mouse.OverrideCursor = Cursors.Wait;
            ApiResp<ActualizarDireccionFiscalDocumentosResultDto> resp;
            try
            {
                resp = OAS.Uow.Personas.ActualizarDireccionFiscalEnDocumentos(_ficha.Persona.Codigo, desde, hasta);
            }
            catch (Exception ex)
            {
                Mouse.OverrideCursor = null;
                Dialogos.Error(ex, "Actualizar dirección fiscal");
                return;
            }
            finally
            {
                // The cursor is cleared in both the catch and the finally, so it is reset on every
                // path.
                Mouse.OverrideCursor = null;
            }

            // Errors returned by the server are shown as a single text and no counts are reported.
            if (resp.HasErrors())
            {
                Dialogos.Error(resp.ToString(TypeLiteralEnum.Information), "Actualizar dirección fiscal");
                return;
            }

            ActualizarDireccionFiscalDocumentosResultDto r = resp.Value;
            Dialogos.Info("Documentos actualizados: " + r.Total + "\r\n\r\n"
                + "  Presupuestos venta: " + r.PresupuestosVenta + "\r\n"
                + "  Pedidos venta: " + r.PedidosVenta + "\r\n"
                + "  Albaranes venta: " + r.AlbaranesVenta + "\r\n"
                + "  Facturas venta: " + r.FacturasVenta + "\r\n"
                + "  Contratos venta: " + r.ContratosVenta + "\r\n"
                + "  Pedidos compra: " + r.PedidosCompra + "\r\n"
                + "  Albaranes compra: " + r.AlbaranesCompra + "\r\n"
                + "  Facturas compra: " + r.FacturasCompra + "\r\n"
                + "  Contratos compra: " + r.ContratosCompra);
        }

        private async void GenerarCuentasContables()
        {
            if (!HayPersona || Ocupada)
            {
                return;
            }

            ficha.VolcarCampoEnEdicion();
            // First check, without parameters: whether the person lacks any account at all. Second
            // check, with parameters: whether the missing accounts have a prefix to be generated
            // from.
            if (!PersonaFichaReglas.FaltanCuentasGenerables(_ficha.Persona))
            {
                Dialogos.Aviso("La persona ya tiene las cuentas contables que le corresponden por su clasificación (o no es cliente ni proveedor).", "Cuentas contables");
                return;
            }

            if (!PersonaFichaReglas.FaltanCuentasGenerables(_ficha.Persona, OAS.ParametrosGenerales))
            {
                Dialogos.Aviso("No se pueden generar: en Parámetros generales no hay prefijo de cuentas contables para su clasificación (clientes, socios, proveedores o acreedores).", "Cuentas contables");
                return;
            }

            if (!Dialogos.Pregunta("Se guardará la persona y el servidor generará las cuentas contables que falten (cliente y/o proveedor) con los prefijos de parámetros.\n\n¿Continuar?", "Cuentas contables"))
            {
                return;
            }

            // Se guarda pidiendo al servidor que genere las cuentas que falten.
            _ficha.GenerarCuentasContables = true;
            try
            {
                await Guardar();
            }
            finally
            {
                // Reset in finally even if the save fails; the null check protects the reset if no
                // record is left.
                if (_ficha != null)
                {
                    _ficha.GenerarCuentasContables = false;
                }
            }
        }

        /// <summary>
        ///   Vuelve a cargar la consulta (con su grid activo) si ya tiene filas.
        /// </summary>
        public void RefrescarConsulta()
        {
            // A query that has never been run is not triggered from here.
            if (consulta.TieneFilas)
            {
                consulta.BuscarAsync();
            }
        }

        /// <summary>
        ///   Los códigos con los que trabajan los accesos directos: los marcados en
        ///   la consulta, o el de la persona abierta en la ficha. Si no hay
        ///   ninguno, se avisa y se devuelve la lista vacía.
        /// </summary>
        private List<string> CodigosParaAccesosDirectos()
        {
            if (_cara == Cara.Consulta)
            {
                // The grid's selected rows are returned as they are; an empty list is returned
                // after warning.
                List<string> codigos = consulta.CodigosSeleccionados;
                if (codigos.Count == 0)
                {
                    Dialogos.Aviso("Seleccione una o varias personas del grid.", "Accesos directos");
                }
                return codigos;
            }

            // On the form, only a saved person provides a code.
            if (!HayPersona || EsNuevo)
            {
                Dialogos.Aviso("Cargue antes una persona guardada.", "Accesos directos");
                return new List<string>();
            }

            return new List<string> { _ficha.Persona.Codigo };
        }

        /// <summary>
        ///   Genera (o restaura la contraseña de) los usuarios del portal a partir
        ///   del NIF de las personas, con los roles elegidos en la ventana.
        /// </summary>
        private void GenerarUsuariosPortal(List<string> codigos)
        {
            // NIF de los códigos seleccionados; sin NIF no se genera nada.
            List<string> nifs = (codigos.Count == 1 && _cara != Cara.Consulta
                ? new List<string> { _ficha.Persona.Identificacion }
                : OAS.colPersonasNombre.Where(p => codigos.Contains(p.Codigo, StringComparer.OrdinalIgnoreCase)).Select(p => p.Identificacion).ToList())
                .Where(n => !string.IsNullOrWhiteSpace(n)).Select(n => n.Trim()).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            if (!nifs.Any())
            {
                Dialogos.Aviso(codigos.Count == 1 ? "La persona no tiene NIF: el usuario del portal se genera a partir del NIF." : "Ninguna de las personas seleccionadas tiene NIF: el usuario del portal se genera a partir del NIF.", "Generar usuarios portal");
                return;
            }

            try
            {
                List<PortalRolDto> roles = OAS.Uow.PortalUsuarios.Roles();
                frmAñadirUsuariosPortal ventana = new frmAñadirUsuariosPortal();
                // A null result from the window means it was cancelled.
                List<int> elegidos = ventana.Mostrar(nifs.Count, roles);
                if (elegidos == null)
                {
                    Dialogos.Aviso("Proceso cancelado.", "Generar usuarios portal");
                    return;
                }

                PortalUsuariosPeticionDto peticion = new PortalUsuariosPeticionDto { Nifs = nifs, Roles = elegidos };
                Mouse.OverrideCursor = Cursors.Wait;
                // The window's restore-password choice picks between resetting passwords and
                // creating users; the same NIFs and roles are sent either way.
                PortalUsuariosResultadoDto resp = ventana.SoloRestaurarContraseña ? OAS.Uow.PortalUsuarios.RestaurarContraseña(peticion) : OAS.Uow.PortalUsuarios.Generar(peticion);
                Mouse.OverrideCursor = null;
                Dialogos.Info(resp.Mensaje);
            }
            catch (Exception ex)
            {
                Mouse.OverrideCursor = null;
                Dialogos.Error(ex.Message, "Generar usuarios portal");
            }
        }

        #endregion

        #region Auxiliares

        private void PonerValor(string propiedad, object valor)
        {
            // Does nothing when the property has no option in the catalog.
            OpcionFicha opcion = VM.BuscarOpcion(propiedad);
            if (opcion != null)
            {
                opcion.Valor = valor;
            }
        }

        /// <summary>
        ///   Abre la persona indicada en la ficha y se sitúa en la sección pedida.
        /// </summary>
        public async void AbrirEnSeccion(string codigo, string seccion)
        {
            // Skipped before the form exists, while busy or with no code; the open person is then
            // replaced without the unsaved-changes prompt.
            if (VM == null || Ocupada || string.IsNullOrEmpty(codigo))
            {
                return;
            }

            if (!await CargarPersona(codigo))
            {
                Dialogos.Aviso("La persona " + codigo + " ya no existe.");
                return;
            }

            MostrarCara(Cara.Edicion);
            // The search text is cleared before moving to the requested section.
            VM.TextoBusqueda = string.Empty;
            VM.IrASeccion(seccion);
        }

        #endregion

        /// <summary>
        /// Edicion is declared first, so it is the default value of _cara before MostrarCara runs.
        /// </summary>
        private enum Cara
        {
            Edicion,
            Consulta
        }
    }
}
