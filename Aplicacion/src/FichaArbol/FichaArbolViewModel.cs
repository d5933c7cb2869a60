using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Aplicacion.FichaArbol
{
    public class FichaArbolViewModel : INotifyPropertyChanged
    {
        public const string FuentePrincipal = "";

        /// <summary>Diagnóstico del catálogo.</summary>
        public DiagnosticoFichaArbol Diagnostico { get; private set; }

        private readonly List<OpcionFicha> _catalogo;

        /// <summary>Opciones del catálogo.</summary>
        public IReadOnlyList<OpcionFicha> Catalogo => _catalogo;

        /// <summary>Fuentes nombradas del formulario; la principal usa la clave "".</summary>
        private Dictionary<string, object> _fuentes = new Dictionary<string, object>();
        private Dictionary<string, string> _instantaneas = new Dictionary<string, string>();
        private bool _hayCambiosNotificado;
        private bool _soloLectura;
        private ModoVistaFicha _modoVista;

        /// <summary>Secciones de primer nivel del árbol.</summary>
        public ObservableCollection<NodoSeccion> Raices { get; } = new ObservableCollection<NodoSeccion>();

        /// <summary>Grupos de opciones que se muestran.</summary>
        public ObservableCollection<GrupoOpciones> Grupos { get; } = new ObservableCollection<GrupoOpciones>();

        public FichaArbolViewModel(IEnumerable<OpcionFicha> catalogo, string nombrePantalla)
        {
            _catalogo = catalogo.ToList();
            Diagnostico = new DiagnosticoFichaArbol(nombrePantalla);
            foreach (OpcionFicha opcion in _catalogo)
            {
                opcion.SoloLecturaGlobal = () => _soloLectura;
                opcion.ValorCambiado += Opcion_ValorCambiado;
            }
            foreach (OpcionTabla tabla in _catalogo.OfType<OpcionTabla>())
            {
                foreach (OpcionFicha celda in tabla.Celdas)
                {
                    celda.TablaPadre = tabla;
                }
            }
            ReconstruirArbol();
        }

        /// <summary>Asocia las fuentes por clave y toma la instantánea que usará Descartar.</summary>
        public void ConfigurarFuentes(IDictionary<string, object> fuentes)
        {
            // The dictionary is copied, so later changes to the caller's dictionary do not affect
            // the sources.
            _fuentes = new Dictionary<string, object>(fuentes);
            // A snapshot is taken per key; sources that are null or fail to serialize store null
            // and are skipped by Descartar.
            _instantaneas = _fuentes.ToDictionary(f => f.Key, f => Instantanea(f.Value));
            Diagnostico.Reiniciar();
            foreach (OpcionFicha opcion in _catalogo)
            {
                // Options with no key look up "", the main source. An unknown key passes null.
                // Failures are logged per option and do not stop the rest.
                _fuentes.TryGetValue(opcion.Fuente ?? string.Empty, out object fuente);
                try { opcion.ConfigurarFuente(fuente); }
                catch (Exception ex) { Diagnostico.Registrar(opcion, ex); }
            }
            // Only rebuilds when the loaded values change which options match, keeping the current
            // tree and selection otherwise.
            if (CambianCoincidencias())
            {
                ReconstruirArbol();
            }
            RefrescarEstadoOpciones();
            NotificarCambios();
        }

        /// <summary>Atajo de ConfigurarFuentes para recibos con una sola fuente, registrada con la clave vacía.</summary>
        public void ConfigurarFuente(object fuentePrincipal)
        {
            ConfigurarFuentes(new Dictionary<string, object> { [FuentePrincipal] = fuentePrincipal });
        }

        /// <summary>Fuente asociada a una clave para las lógicas de cada opción.</summary>
        public object Fuente(string clave = FuentePrincipal)
        {
            _fuentes.TryGetValue(clave ?? FuentePrincipal, out object fuente);
            return fuente;
        }

        /// <summary>Toma los valores actuales como referencia; tras guardar, las opciones ya no cuentan como modificadas.</summary>
        public void TomarComoOriginal()
        {
            // Reconfiguring with the same sources retakes the snapshots and reloads each option,
            // which is what resets the modified state.
            ConfigurarFuentes(_fuentes);
        }

        /// <summary>Hay cambios que guardar si alguna opción difiere de su valor al almacenarlo.</summary>
        public bool HayCambios => _catalogo.Any(o => o.EsModificada);

        /// <summary>Etiquetas de los campos modificados, sin repetidos, para resumir lo que se va a guardar.</summary>
        public List<string> CamposModificados()
        {
            return _catalogo.Where(o => o.EsModificada)
                            .Select(o => o.Etiqueta)
                            .Distinct()
                            .ToList();
        }

        /// <summary>Se produce cuando cambia el estado de los cambios sin guardar.</summary>
        public event EventHandler CambiosPendientes;

        /// <summary>
        /// Raises only on a transition of HayCambios, not on every value change.
        /// </summary>
        private void NotificarCambios()
        {
            bool hay = HayCambios;
            if (hay == _hayCambiosNotificado)
            {
                return;
            }
            _hayCambiosNotificado = hay;
            OnPropertyChanged(nameof(HayCambios));
            CambiosPendientes?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Lo llama cada opción embebida cuando cambia su valor, para saber que hay cambios sin guardar.</summary>
        private void Opcion_ValorCambiado(object sender, EventArgs e)
        {
            if (_modoVista == ModoVistaFicha.EntradaRapida && CambianCoincidencias()
                || AparecenOcultos())
            {
                ReconstruirArbol();
            }

            RefrescarEstadoOpciones();
            NotificarCambios();
            ValorCambiado?.Invoke(this, EventArgs.Empty);
            NotificarErrores(reconstruir: false);
        }

        /// <summary>Se produce cuando cambia el valor de alguna opción, además de <see cref="CambiosPendientes"/>.</summary>
        public event EventHandler ValorCambiado;

        /// <summary>Descarta los cambios sin guardar y deja la ficha como cuando se abrió.</summary>
        public void Descartar()
        {
            // Iterated over a copy, since ConfigurarFuentes replaces the dictionary afterwards.
            foreach (KeyValuePair<string, object> fuente in _fuentes.ToList())
            {
                if (fuente.Value != null && _instantaneas.TryGetValue(fuente.Key, out string instantanea) && instantanea != null)
                {
                    // The snapshot is deserialized into a new object and its properties copied
                    // into the existing source, so options and callers holding that reference see
                    // the old values.
                    CopiarPropiedades(JsonConvert.DeserializeObject(instantanea, fuente.Value.GetType()), fuente.Value);
                }
            }
            // Reconfiguring reloads the options from the restored sources and takes new snapshots
            // of them.
            ConfigurarFuentes(_fuentes);
            LimpiarErrores();
        }

        /// <summary>Serializa la fuente para poder descartar los cambios; devuelve null si no se puede.</summary>
        private static string Instantanea(object fuente)
        {
            if (fuente == null)
            {
                return null;
            }
            try { return JsonConvert.SerializeObject(fuente); }
            catch { return null; }
        }

        /// <summary>Copia las propiedades escribibles de una copia deserializada en la fuente original, que se conserva como objeto.</summary>
        private static void CopiarPropiedades(object origen, object destino)
        {
            // Only public instance properties with a getter, a public setter, no index and not
            // ignored by JSON are copied.
            // The copy is shallow: reference-type values are those of the deserialized object.
            foreach (PropertyInfo propiedad in destino.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (propiedad.CanRead && propiedad.GetSetMethod() != null && propiedad.GetIndexParameters().Length == 0
                    && !propiedad.IsDefined(typeof(JsonIgnoreAttribute), true))
                {
                    propiedad.SetValue(destino, propiedad.GetValue(origen));
                }
            }
        }

        /// <summary>Número de campos con error de validación.</summary>
        public int NumErrores => _catalogo.Count(o => o.TieneErrorValidacion);

        /// <summary>Hay errores de validación en algún campo.</summary>
        public bool HayErrores => NumErrores > 0;

        private void NotificarErrores(bool reconstruir = true)
        {
            OnPropertyChanged(nameof(NumErrores));
            OnPropertyChanged(nameof(HayErrores));
            if (reconstruir && _modoVista == ModoVistaFicha.SoloErrores || AparecenOcultos())
            {
                ReconstruirArbol();
            }
        }

        /// <summary>Comprueba cada opción y lista los fallos por campo, dejándolos también marcados en cada opción. No comprueba la BD.</summary>
        public List<ErrorCampo> ValidarLocal()
        {
            List<ErrorCampo> locales = new List<ErrorCampo>();
            foreach (OpcionFicha opcion in _catalogo)
            {
                string mensaje;
                // An exception from a check counts as its message, so one failing rule does not
                // abort validation of the rest.
                try { mensaje = opcion.EjecutarValidacion(); }
                catch (Exception ex) { mensaje = ex.Message; }

                if (!string.IsNullOrEmpty(mensaje))
                {
                    // Errors are keyed by Propiedad when set, else by the label, matching the
                    // order BuscarOpcion uses.
                    locales.Add(new ErrorCampo(opcion.Propiedad ?? opcion.Etiqueta, mensaje));
                }
            }
            if (locales.Count > 0)
            {
                IrAPrimerError();
            }
            NotificarErrores();
            return locales;
        }

        /// <summary>Reparte un lote de errores en el arbol: los que llevan la <see cref="OpcionFicha.Propiedad"/> o la etiqueta de una opción se marcan en ella y se acumulan a los suyos, el resto se devuelve para mostrarlos en bloque.</summary>
        public List<ErrorCampo> AplicarErrores(IEnumerable<ErrorCampo> errores)
        {
            List<ErrorCampo> sueltos = new List<ErrorCampo>();
            foreach (ErrorCampo error in errores)
            {
                OpcionFicha opcion = string.IsNullOrEmpty(error.Campo) ? null : BuscarOpcion(error.Campo);
                if (opcion == null)
                {
                    sueltos.Add(error);
                    continue;
                }
                // Several messages for the same option are joined with line breaks onto any error
                // it already had.
                opcion.ErrorValidacion = string.IsNullOrEmpty(opcion.ErrorValidacion)
                    ? error.Mensaje
                    : opcion.ErrorValidacion + Environment.NewLine + error.Mensaje;
            }
            IrAPrimerError();
            NotificarErrores();
            return sueltos;
        }

        /// <summary>Validación en vivo: cada opción recibe solo los errores actuales del lote, así que al corregirse desaparece su marca. A diferencia de <see cref="AplicarErrores"/>, no acumula ni salta al primer error. Devuelve los errores sin campo.</summary>
        public List<ErrorCampo> MostrarErroresEnVivo(IEnumerable<ErrorCampo> errores)
        {
            // Messages are grouped per option first so that each option is assigned once with all
            // its current messages.
            Dictionary<OpcionFicha, List<string>> porOpcion = new Dictionary<OpcionFicha, List<string>>();
            List<ErrorCampo> sueltos = new List<ErrorCampo>();
            foreach (ErrorCampo error in errores)
            {
                OpcionFicha opcion = string.IsNullOrEmpty(error.Campo) ? null : BuscarOpcion(error.Campo);
                if (opcion == null)
                {
                    sueltos.Add(error);
                    continue;
                }
                if (!porOpcion.TryGetValue(opcion, out List<string> mensajes))
                {
                    porOpcion[opcion] = mensajes = new List<string>();
                }
                mensajes.Add(error.Mensaje);
            }
            bool hayNuevos = false;
            // Every option is reassigned, so those without errors in this batch are cleared.
            foreach (OpcionFicha opcion in _catalogo)
            {
                bool antes = opcion.TieneErrorValidacion;
                opcion.ErrorValidacion = porOpcion.TryGetValue(opcion, out List<string> mensajes)
                    ? string.Join(Environment.NewLine, mensajes)
                    : null;
                // Only errors that appear now, not ones that persist, allow the tree to be
                // rebuilt, so live typing does not rebuild on every change.
                if (!antes && opcion.TieneErrorValidacion)
                {
                    hayNuevos = true;
                }
            }
            NotificarErrores(reconstruir: hayNuevos);
            return sueltos;
        }

        /// <summary>Quita las marcas de error de todas las opciones.</summary>
        public void LimpiarErrores()
        {
            foreach (OpcionFicha opcion in _catalogo)
            {
                opcion.ErrorValidacion = null;
            }
            NotificarErrores();
        }

        /// <summary>Busca la opción del catálogo por su propiedad (primero) o por su etiqueta, que eran las claves con que se integraban los errores.</summary>
        public OpcionFicha BuscarOpcion(string campo)
        {
            // Matching is case-insensitive, and a Propiedad match wins over any label match
            // anywhere in the catalog.
            return _catalogo.FirstOrDefault(o => string.Equals(o.Propiedad, campo, StringComparison.OrdinalIgnoreCase))
                ?? _catalogo.FirstOrDefault(o => string.Equals(o.Etiqueta, campo, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Selecciona la sección del primer campo con error y pide a la vista que lo muestre.</summary>
        private void IrAPrimerError()
        {
            // In SoloErrores the tree already contains only error fields, so there is no section
            // to jump to.
            if (_modoVista == ModoVistaFicha.SoloErrores)
            {
                return;
            }
            if (AparecenOcultos())
            {
                ReconstruirArbol();
            }
            OpcionFicha primeroConError = _catalogo.FirstOrDefault(o => o.TieneErrorValidacion);
            if (primeroConError != null)
            {
                IrASeccion(primeroConError.Seccion);
            }
        }

        /// <summary>Selecciona la sección indicada, quitando los filtros si la ocultan, y expande sus antecesoras.</summary>
        public void IrASeccion(string ruta)
        {
            // If the section is not in the filtered tree, all filters are dropped and the search
            // is retried once. Clearing TextoBusqueda already rebuilds the tree, so the explicit
            // rebuild is only needed when there were no search terms.
            NodoSeccion nodo = BuscarNodo(Raices, ruta);
            if (nodo == null && HayFiltro)
            {
                // Set through the field so the ModoVista setter does not run its own
                // restore-selection logic in the middle of this call.
                _modoVista = ModoVistaFicha.Todos;
                OnPropertyChanged(nameof(ModoVista));
                if (_terminos.Length > 0)
                {
                    TextoBusqueda = string.Empty;
                }
                else
                {
                    ReconstruirArbol();
                }
                nodo = BuscarNodo(Raices, ruta);
            }
            if (nodo == null)
            {
                return;
            }
            ExpandirHasta(ruta);
            nodo.Seleccionado = true;
            NodoSeleccionado = nodo;
        }

        /// <summary>Solo lectura global de la pantalla.</summary>
        public bool SoloLectura
        {
            get { return _soloLectura; }
            set
            {
                // Options read the flag through the delegate set in the constructor, so they only
                // need their state refreshed.
                if (_soloLectura == value)
                {
                    return;
                }
                _soloLectura = value;
                OnPropertyChanged(nameof(SoloLectura));
                foreach (OpcionFicha opcion in _catalogo)
                {
                    opcion.RefrescarEstado();
                }
            }
        }

        /// <summary>Cómo se muestran los campos.</summary>
        public ModoVistaFicha ModoVista
        {
            get { return _modoVista; }
            set
            {
                if (_modoVista == value)
                {
                    return;
                }
                // The route selected before any filter is remembered only when going from no
                // filter to a filter, so chained filters keep the first route. It is restored when
                // the last filter is removed.
                bool yaHabiaFiltro = HayFiltro;
                if (!yaHabiaFiltro)
                {
                    _rutaAntesDeBuscar = _nodoSeleccionado?.Ruta;
                }

                _modoVista = value;
                OnPropertyChanged(nameof(ModoVista));

                if (value != ModoVistaFicha.Todos && _textoBusqueda.Length > 0)
                {
                    _textoBusqueda = string.Empty;
                    // The terms are cleared here as well as the text, since HayFiltro and
                    // ReconstruirArbol read _terminos.
                    _terminos = new string[0];
                    OnPropertyChanged(nameof(TextoBusqueda));
                }

                ReconstruirArbol();

                if (yaHabiaFiltro && !HayFiltro && _rutaAntesDeBuscar != null)
                {
                    IrASeccion(_rutaAntesDeBuscar);
                    _rutaAntesDeBuscar = null;
                }
            }
        }

        private bool _disenoDisponible;

        /// <summary>La pantalla permite diseñar su ficha.</summary>
        public bool DisenoDisponible
        {
            get { return _disenoDisponible; }
            set { _disenoDisponible = value; OnPropertyChanged(nameof(DisenoDisponible)); OnPropertyChanged(nameof(VerBotonDisenar)); }
        }

        /// <summary>El botón Diseñar se ve cuando la pantalla permite diseñar y no se está diseñando.</summary>
        public bool VerBotonDisenar => _disenoDisponible && !_enDiseno;

        private bool _puedeDisenar;

        /// <summary>Si se pueden marcar campos. Al quitarlo se sale del diseño.</summary>
        public bool PuedeDisenar
        {
            get { return _puedeDisenar; }
            set
            {
                _puedeDisenar = value;
                OnPropertyChanged(nameof(PuedeDisenar));
                if (!value)
                {
                    EnDiseno = false;
                }
            }
        }

        private bool _enDiseno;

        /// <summary>En diseño se ven los campos ocultos; al entrar se recuerda el diseño para poder cancelarlo.</summary>
        public bool EnDiseno
        {
            get { return _enDiseno; }
            set
            {
                // Entering design requires PuedeDisenar; leaving is always allowed. The current
                // design is captured on entry so CancelarDiseno can restore it.
                if (_enDiseno == value || (value && !_puedeDisenar))
                {
                    return;
                }
                if (value)
                {
                    _disenoAntesDeDisenar = Diseno();
                }
                _enDiseno = value;
                foreach (OpcionFicha opcion in _catalogo)
                {
                    opcion.EnDiseno = value;
                }
                OnPropertyChanged(nameof(EnDiseno));
                OnPropertyChanged(nameof(VerBotonDisenar));
                ReconstruirArbol();
            }
        }

        private DisenoFicha _disenoAntesDeDisenar = new DisenoFicha();
        private readonly HashSet<string> _seccionesOcultas = new HashSet<string>();

        /// <summary>Deshace marcas y ojos y sale de diseño sin guardar.</summary>
        public void CancelarDiseno()
        {
            if (!_enDiseno)
            {
                return;
            }
            // The saved entry marks and hidden fields are restored before leaving design, since
            // leaving rebuilds the tree from them.
            AplicarEntradaRapida(_disenoAntesDeDisenar.EntradaRapida);
            AplicarOcultos(_disenoAntesDeDisenar.CamposOcultos, _disenoAntesDeDisenar.SeccionesOcultas);
            EnDiseno = false;
        }

        /// <summary>Todo el diseño de la pantalla.</summary>
        public DisenoFicha Diseno()
        {
            return new DisenoFicha
            {
                EntradaRapida = ClavesEntradaRapida(),
                CamposOcultos = _catalogo.Where(o => o.Oculta).Select(o => o.Clave).Distinct().ToList(),
                SeccionesOcultas = _seccionesOcultas.OrderBy(s => s).ToList(),
            };
        }

        /// <summary>Aplica guardados los campos y secciones ocultos.</summary>
        public void AplicarOcultos(IEnumerable<string> campos, IEnumerable<string> secciones)
        {
            HashSet<string> porClave = new HashSet<string>(campos ?? Enumerable.Empty<string>());
            foreach (OpcionFicha opcion in _catalogo)
            {
                opcion.Oculta = porClave.Contains(opcion.Clave);
            }
            _seccionesOcultas.Clear();
            foreach (string seccion in secciones ?? Enumerable.Empty<string>())
            {
                // Empty section routes are ignored so they cannot hide anything.
                if (!string.IsNullOrEmpty(seccion))
                {
                    _seccionesOcultas.Add(seccion);
                }
            }
            RefrescarSeccionesOcultas();
            ReconstruirArbol();
        }

        private void CambiarSeccionOculta(NodoSeccion nodo, bool oculta)
        {
            if (!_enDiseno || nodo == null)
            {
                return;
            }
            if (oculta)
            {
                // Hiding a section removes hidden subsections below it, since the parent already
                // covers them; "A" removes "A/B" but not "AB".
                _seccionesOcultas.RemoveWhere(s => s.StartsWith(nodo.Ruta + "/"));
                _seccionesOcultas.Add(nodo.Ruta);
            }
            else
            {
                _seccionesOcultas.Remove(nodo.Ruta);
            }
            RefrescarSeccionesOcultas();
        }

        private static string RutaDe(OpcionFicha opcion)
        {
            return string.IsNullOrEmpty(opcion.Seccion) ? "General" : opcion.Seccion;
        }

        private bool EsRutaOculta(string ruta)
        {
            // A route is hidden if it equals a hidden section or lies beneath it, checked on "/"
            // boundaries.
            return _seccionesOcultas.Any(s => ruta == s || ruta.StartsWith(s + "/"));
        }

        private void RefrescarSeccionesOcultas()
        {
            foreach (OpcionFicha opcion in _catalogo)
            {
                opcion.EnSeccionOculta = EsRutaOculta(RutaDe(opcion));
            }
            RefrescarNodosDiseno(Raices, false);
        }

        /// <summary>
        /// ocultaPorEncima carries down whether any ancestor is hidden, so descendants show it
        /// without being in the set themselves.
        /// </summary>
        private void RefrescarNodosDiseno(IEnumerable<NodoSeccion> nodos, bool ocultaPorEncima)
        {
            foreach (NodoSeccion nodo in nodos)
            {
                bool oculto = _seccionesOcultas.Contains(nodo.Ruta);
                nodo.PonerEstadoDiseno(oculto, ocultaPorEncima, _enDiseno);
                RefrescarNodosDiseno(nodo.Hijos, ocultaPorEncima || oculto);
            }
        }

        /// <summary>Fuera de diseño los campos ocultos no cuentan, ni entran al modo entrada rápida ni a la búsqueda.</summary>
        private bool CumpleDiseno(OpcionFicha opcion)
        {
            // In design every field counts, including hidden ones, so they can be shown again.
            return _enDiseno || !opcion.EsOculta;
        }

        /// <summary>Hay campos que ahora deben verse y no estaban en el árbol construido.</summary>
        private bool AparecenOcultos() => _catalogo.Any(o => CumpleDiseno(o) && !_visiblesPorDiseno.Contains(o));

        /// <summary>Claves marcadas, sin repetir, para guardarlas.</summary>
        public List<string> ClavesEntradaRapida()
        {
            return _catalogo.Where(o => o.EntradaRapida).Select(o => o.Clave).Distinct().ToList();
        }

        /// <summary>Marca los campos de entrada rápida indicados; sirve para recibos cuyo diseño se guarda por fuera.</summary>
        public void AplicarEntradaRapida(IEnumerable<string> claves)
        {
            HashSet<string> marcadas = new HashSet<string>(claves ?? Enumerable.Empty<string>());
            foreach (OpcionFicha opcion in _catalogo)
            {
                opcion.EntradaRapida = marcadas.Contains(opcion.Clave);
            }
            if (_modoVista == ModoVistaFicha.EntradaRapida)
            {
                ReconstruirArbol();
            }
        }

        /// <summary>Se produce al guardar el diseño para que la pantalla lo almacene.</summary>
        public event EventHandler<DisenoFicha> DisenoGuardado;

        /// <summary>Guarda el diseño y sale del diseño.</summary>
        public void GuardarDiseno()
        {
            DisenoGuardado?.Invoke(this, Diseno());
            EnDiseno = false;
        }

        private bool CumpleModoVista(OpcionFicha opcion)
        {
            switch (_modoVista)
            {
                case ModoVistaFicha.EntradaRapida:
                    return opcion.EsEntradaRapida;
                case ModoVistaFicha.SoloErrores:
                    return opcion.TieneErrorValidacion;
                default:
                    return true;
            }
        }

        /// <summary>Aplica el colapso guardado: solo a grupos que soportan plegado.</summary>
        public void AplicarGruposPlegados(IEnumerable<string> rutas)
        {
            // Saved routes are all kept, even for groups not currently shown, so they apply when
            // those groups appear.
            _rutasPlegadas.Clear();
            foreach (string ruta in rutas ?? Enumerable.Empty<string>())
            {
                _rutasPlegadas.Add(ruta);
            }
            foreach (GrupoOpciones grupo in Grupos)
            {
                // A group that is not foldable is always shown unfolded.
                grupo.Plegado = grupo.Plegable && _rutasPlegadas.Contains(grupo.Ruta);
            }
        }

        /// <summary>Pliega o despliega un grupo y avisa para guardarlo.</summary>
        public void AlternarPlegado(GrupoOpciones grupo)
        {
            if (grupo == null || !grupo.Plegable)
            {
                return;
            }
            grupo.Plegado = !grupo.Plegado;
            if (grupo.Plegado)
            {
                _rutasPlegadas.Add(grupo.Ruta);
            }
            else
            {
                _rutasPlegadas.Remove(grupo.Ruta);
            }
            GruposPlegadosCambiados?.Invoke(this, _rutasPlegadas.ToList());
        }

        /// <summary>Se produce al plegar o desplegar un grupo para guardar el estado.</summary>
        public event EventHandler<List<string>> GruposPlegadosCambiados;

        private string[] _terminos = new string[0];
        private string _textoBusqueda = string.Empty;
        public const int MinimoCaracteresBusqueda = 2;

        /// <summary>Texto del buscador; las comillas no cuentan para la longitud mínima.</summary>
        public string TextoBusqueda
        {
            get { return _textoBusqueda; }
            set
            {
                if (_textoBusqueda == (value ?? string.Empty))
                {
                    return;
                }
                bool habiaFiltro = HayFiltro;
                _textoBusqueda = value ?? string.Empty;
                OnPropertyChanged(nameof(TextoBusqueda));
                string normalizado = OpcionFicha.Normalizar(_textoBusqueda.Trim());
                // The query counts only if at least MinimoCaracteresBusqueda characters remain
                // once quotes and spaces are trimmed; for example '"a"' trims to "a", length 1,
                // and gives no terms, so no filter.
                _terminos = normalizado.Trim('"', '“', '”', ' ').Length >= MinimoCaracteresBusqueda
                    ? OpcionFicha.Terminos(normalizado)
                    : new string[0];
                if (_terminos.Length > 0 && _modoVista != ModoVistaFicha.Todos)
                {
                    _modoVista = ModoVistaFicha.Todos;
                    OnPropertyChanged(nameof(ModoVista));
                }
                // The filter state is compared before and after, so the previous route is saved on
                // the first step into a filter and restored only on the step out.
                bool habeFiltro = HayFiltro;
                if (!habiaFiltro && habeFiltro)
                {
                    _rutaAntesDeBuscar = _nodoSeleccionado?.Ruta;
                }

                ReconstruirArbol();

                if (habiaFiltro && !habeFiltro && _rutaAntesDeBuscar != null)
                {
                    IrASeccion(_rutaAntesDeBuscar);
                    _rutaAntesDeBuscar = null;
                }
            }
        }

        /// <summary>Hay búsqueda o algún modo de vista activado.</summary>
        public bool HayFiltro => _terminos.Length > 0 || _modoVista != ModoVistaFicha.Todos;

        private Dictionary<OpcionFicha, bool> _coincidencias = new Dictionary<OpcionFicha, bool>();
        private HashSet<OpcionFicha> _visiblesPorDiseno = new HashSet<OpcionFicha>();

        /// <summary>Se produce al elegir una sección con filtro activo para que la vista se desplace hasta su grupo.</summary>
        public event EventHandler<GrupoOpciones> MostrarGrupo;

        private void MostrarGrupoDeSeleccion()
        {
            if (_nodoSeleccionado == null)
            {
                return;
            }
            string ruta = _nodoSeleccionado.Ruta;
            // Falls back to the first group below the section, for sections that have no options
            // of their own.
            GrupoOpciones grupo = Grupos.FirstOrDefault(g => g.Ruta == ruta)
                ?? Grupos.FirstOrDefault(g => g.Ruta != null && g.Ruta.StartsWith(ruta + "/"));
            if (grupo != null)
            {
                MostrarGrupo?.Invoke(this, grupo);
            }
        }

        private NodoSeccion _nodoSeleccionado;

        public NodoSeccion NodoSeleccionado
        {
            get { return _nodoSeleccionado; }
            set
            {
                // Only a different instance counts as a change. With a filter all groups are
                // already shown, so the view just scrolls to the chosen section; without one, the
                // groups are rebuilt for that section.
                if (ReferenceEquals(_nodoSeleccionado, value))
                {
                    return;
                }
                _nodoSeleccionado = value;
                OnPropertyChanged(nameof(NodoSeleccionado));
                if (HayFiltro)
                {
                    MostrarGrupoDeSeleccion();
                    return;
                }
                RecalcularGrupos();
            }
        }

        private string _rutaAntesDeBuscar;

        /// <summary>
        /// Rebuilds the whole tree from the catalog: every node is recreated, so node state such as
        /// Expandido and Seleccionado does not survive except where set again here. The previous
        /// selection is kept by route, not by reference, because the old node objects are
        /// discarded.
        /// </summary>
        private void ReconstruirArbol()
        {
            bool hayFiltro = HayFiltro;
            string rutaAnterior = _nodoSeleccionado?.Ruta;

            Raices.Clear();
            Dictionary<string, NodoSeccion> nodosPorRuta = new Dictionary<string, NodoSeccion>();
            Dictionary<OpcionFicha, bool> coincidencias = new Dictionary<OpcionFicha, bool>();
            // The new map is published before it is filled; CambianCoincidencias later compares
            // against it, so every catalog option gets an entry below.
            _coincidencias = coincidencias;
            HashSet<string> seccionesConCoincidencia = new HashSet<string>();

            _visiblesPorDiseno = new HashSet<OpcionFicha>(_catalogo.Where(CumpleDiseno));

            foreach (OpcionFicha opcion in _catalogo)
            {
                // An option matches only if it passes design visibility, the search terms and the
                // view mode together. With no terms, CoincideCon decides the result for an empty
                // term list.
                bool coincide = _visiblesPorDiseno.Contains(opcion) && opcion.CoincideCon(_terminos) && CumpleModoVista(opcion);
                coincidencias[opcion] = coincide;
                opcion.Resaltada = _terminos.Length > 0 && coincide;
                if (coincide)
                {
                    seccionesConCoincidencia.Add(opcion.Seccion ?? string.Empty);
                }
            }

            foreach (OpcionFicha opcion in _catalogo)
            {
                // SoloBusqueda options take part in matching, so they can make their section count
                // as matched, but they never get placed in a node themselves.
                if (opcion.SoloBusqueda || !_visiblesPorDiseno.Contains(opcion))
                {
                    continue;
                }

                // Without a filter every visible option is placed; with one, only matches are
                // placed, plus IgnorarFiltro options whose own section has at least one match.
                // Sections are compared by raw Seccion with null as "", not by the "General"
                // route.
                if (hayFiltro && !coincidencias[opcion])
                {
                    // Las opciones que ignoran el filtro se muestran si su sección tiene alguna coincidencia.
                    if (!opcion.IgnorarFiltro || !seccionesConCoincidencia.Contains(opcion.Seccion ?? string.Empty))
                    {
                        continue;
                    }
                }
                ObtenerNodo(opcion.Seccion, nodosPorRuta).OpcionesPropias.Add(opcion);
            }

            // With a filter active, every node that received options or was created as an ancestor
            // is expanded, so all results are visible at once.
            if (hayFiltro)
            {
                foreach (NodoSeccion nodo in nodosPorRuta.Values)
                {
                    nodo.Expandido = true;
                }
            }

            // Design marks must be applied after the nodes exist, since they are new objects on
            // each rebuild.
            RefrescarNodosDiseno(Raices, false);

            NodoSeccion destino = null;
            if (rutaAnterior != null)
            {
                nodosPorRuta.TryGetValue(rutaAnterior, out destino);
            }
            // With a filter the selection may end up null instead of falling back to the first
            // root, so that the filtered list is not narrowed to one section.
            if (destino == null && !hayFiltro)
            {
                destino = Raices.FirstOrDefault();
            }
            if (destino != null)
            {
                destino.Seleccionado = true;
            }

            // Assigned to the field directly, not through NodoSeleccionado, so its setter does not
            // jump to a group or recalculate twice; the notification and RecalcularGrupos are done
            // by hand here.
            _nodoSeleccionado = destino;
            OnPropertyChanged(nameof(NodoSeleccionado));
            RecalcularGrupos();
        }

        /// <summary>
        /// Tells whether a rebuild would change which options match, so callers can skip it. An
        /// option missing from the last map counts as not matching, because TryGetValue leaves
        /// false.
        /// </summary>
        private bool CambianCoincidencias()
        {
            foreach (OpcionFicha opcion in _catalogo)
            {
                _coincidencias.TryGetValue(opcion, out bool antes);
                if (antes != (CumpleDiseno(opcion) && opcion.CoincideCon(_terminos) && CumpleModoVista(opcion)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Creates missing ancestors on the way: for "A/B/C" it ensures "A" and "A/B" exist and
        /// links each node to its parent. An empty or null route becomes "General", the same
        /// default as RutaDe.
        /// </summary>
        private NodoSeccion ObtenerNodo(string ruta, Dictionary<string, NodoSeccion> nodosPorRuta)
        {
            if (string.IsNullOrEmpty(ruta))
            {
                ruta = "General";
            }

            if (nodosPorRuta.TryGetValue(ruta, out NodoSeccion existente))
            {
                return existente;
            }

            int separador = ruta.LastIndexOf('/');
            NodoSeccion nodo = new NodoSeccion
            {
                Nombre = separador < 0 ? ruta : ruta.Substring(separador + 1),
                Ruta = ruta,
                CambiarOculta = CambiarSeccionOculta,
            };
            // Registered before recursing to the parent so that a later call for the same route
            // returns this node.
            nodosPorRuta[ruta] = nodo;

            if (separador < 0)
            {
                Raices.Add(nodo);
            }
            else
            {
                ObtenerNodo(ruta.Substring(0, separador), nodosPorRuta).Hijos.Add(nodo);
            }
            return nodo;
        }

        private static NodoSeccion BuscarNodo(IEnumerable<NodoSeccion> nodos, string ruta)
        {
            foreach (NodoSeccion nodo in nodos)
            {
                if (nodo.Ruta == ruta)
                {
                    return nodo;
                }
                NodoSeccion encontrado = BuscarNodo(nodo.Hijos, ruta);
                if (encontrado != null)
                {
                    return encontrado;
                }
            }
            return null;
        }

        /// <summary>
        /// Expands only the ancestors, never the node itself: for "A/B/C" it expands "A" and "A/B".
        /// A null or single-part route expands nothing.
        /// </summary>
        private void ExpandirHasta(string ruta)
        {
            string[] partes = (ruta ?? string.Empty).Split('/');
            string acumulada = string.Empty;
            for (int i = 0; i < partes.Length - 1; i++)
            {
                acumulada = i == 0 ? partes[0] : acumulada + "/" + partes[i];
                NodoSeccion nodo = BuscarNodo(Raices, acumulada);
                if (nodo != null)
                {
                    nodo.Expandido = true;
                }
            }
        }

        private void RecalcularGrupos()
        {
            Grupos.Clear();

            if (HayFiltro)
            {
                foreach (NodoSeccion raiz in Raices)
                {
                    AgregarGrupos(raiz, raiz.Nombre);
                }
            }
            else if (_nodoSeleccionado != null)
            {
                AgregarGrupos(_nodoSeleccionado, _nodoSeleccionado.Nombre);
            }
            // Only options in the shown groups are refreshed.
            RefrescarEstadoOpciones();
        }

        /// <summary>Refresca solo el estado de edición de las opciones, sin reconstruir el árbol ni tocar la búsqueda.</summary>
        public void RefrescarEstadoOpciones()
        {
            foreach (GrupoOpciones grupo in Grupos)
            {
                foreach (OpcionFicha opcion in grupo.Opciones)
                {
                    opcion.RefrescarEstado();
                }
            }
        }

        /// <summary>
        /// Titles join the names on the path: a child "B" under "A" gives "A › B". Grouping is
        /// foldable only with no filter, so filtered results are never hidden by a saved fold.
        /// </summary>
        private void AgregarGrupos(NodoSeccion nodo, string titulo)
        {
            if (nodo.OpcionesPropias.Count > 0)
            {
                bool plegable = !HayFiltro;
                Grupos.Add(new GrupoOpciones
                {
                    Titulo = titulo,
                    Ruta = nodo.Ruta,
                    Nodo = nodo,
                    Opciones = nodo.OpcionesPropias.ToList(),
                    Plegable = plegable,
                    Plegado = plegable && _rutasPlegadas.Contains(nodo.Ruta),
                });
            }
            foreach (NodoSeccion hijo in nodo.Hijos)
            {
                AgregarGrupos(hijo, titulo + " › " + hijo.Nombre);
            }
        }

        private readonly HashSet<string> _rutasPlegadas = new HashSet<string>();

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string nombre = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nombre));
        }
    }
}
