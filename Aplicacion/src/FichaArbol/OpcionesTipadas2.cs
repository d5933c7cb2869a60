using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;

namespace Aplicacion.FichaArbol
{
    /// <summary>Un color. Se guarda como texto #AARRGGBB en una String, para escribirlo tal cual en la base de datos (algo como "#FF00FF00", por ejemplo).</summary>
    public class OpcionColor : OpcionFicha
    {
        public Color? ValorColor
        {
            get
            {
                var texto = Valor as string;
                if (string.IsNullOrWhiteSpace(texto))
                    return null;
                try
                {
                    return (Color)ColorConverter.ConvertFromString(texto);
                }
                catch
                {
                    // Text that is not a colour reads as no colour, and the stored text is left as
                    // it is.
                    return null;
                }
            }
            set
            {
                // Color.ToString writes #AARRGGBB, which ConvertFromString reads back, so the
                // stored text round-trips.
                Valor = value.HasValue ? value.Value.ToString() : null;
                OnPropertyChanged("ValorColor");
            }
        }
    }
    public class ElementoMultiple : INotifyPropertyChanged
    {
        private readonly OpcionMultiple _opcion;
        private bool _marcado;

        public ElementoMultiple(OpcionMultiple opcion, string clave, string texto)
        {
            _opcion = opcion;
            Clave = clave;
            Texto = texto;
        }

        /// <summary>Lo que se guarda si se marca: el código.</summary>
        public string Clave { get; private set; }
        /// <summary>Lo que se ve al lado de la casilla: el nombre.</summary>
        public string Texto { get; private set; }

        public bool Marcado
        {
            get => _marcado;
            set
            {
                // Setting the same value does nothing, so the stored text is not rebuilt without a
                // change.
                if (_marcado == value)
                    return;
                _marcado = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Marcado)));
                // A change by the user rebuilds the stored text from all the boxes.
                _opcion.ElementoCambiado();
            }
        }

        /// <summary>Pone la marca sin avisar a la lista: para el cambio que viene de fuera.</summary>
        internal void Poner(bool marcado)
        {
            // Poner does not call back into the option, so marks loaded from the stored text do
            // not rewrite it.
            _marcado = marcado;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Marcado)));
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>Varias opciones a la vez, no una sola: se marcan las que toquen. De todas las marcadas sale un texto solo, y eso es lo que se guarda en el Valor de la ficha.</summary>
    public class OpcionMultiple : OpcionFicha
    {
        /// <summary>Cargador de la lista de lo que se puede marcar; perezoso, para que siempre tome lo último.</summary>
        public Func<IEnumerable> Items { get; set; }

        /// <summary>De qué campo de cada elemento sale el código que se guarda.</summary>
        public string ValuePath { get; set; } = "Codigo";
        /// <summary>El campo que se ve al lado de la casilla.</summary>
        public string DisplayMemberPath { get; set; } = "Descripcion";

        /// <summary>Lo que separa un código de otro en el texto que se guarda. Un punto y coma, para que se lea de un vistazo.</summary>
        public string Separador { get; set; } = ";";

        private List<ElementoMultiple> _elementos;
        private bool _cargando;

        /// <summary>Uno por cada elemento de la lista, cada uno con su casilla. Se crean la primera vez y se reutilizan.</summary>
        public List<ElementoMultiple> Elementos
        {
            get
            {
                if (_elementos == null)
                {
                    _elementos = new List<ElementoMultiple>();
                    // Elements with no code are skipped. An element with no display text shows its
                    // code instead.
                    if (Items != null)
                        foreach (var item in Items())
                        {
                            if (item == null)
                                continue;
                            var clave = item.GetType().GetProperty(ValuePath)?.GetValue(item)?.ToString();
                            var texto = item.GetType().GetProperty(DisplayMemberPath)?.GetValue(item)?.ToString();
                            if (clave != null)
                                _elementos.Add(new ElementoMultiple(this, clave, string.IsNullOrEmpty(texto) ? clave : texto));
                        }
                    // The first build takes its marks from the current value, so boxes show what
                    // is already stored.
                    MarcarSegunValor();
                }
                return _elementos;
            }
        }

        /// <summary>Pasa el texto guardado a marcas; lo que no conste en la lista no se marca, y aquí no se borra.</summary>
        private void MarcarSegunValor()
        {
            if (_elementos == null)
                return;
            // Codes are trimmed and blanks dropped, so "A; B;;" marks A and B.
            var codigos = new HashSet<string>((Valor as string ?? "").Split(new[] { Separador }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()));
            // While this flag is set, ElementoCambiado does nothing, so reloading cannot overwrite
            // Valor.
            _cargando = true;
            foreach (var e in _elementos)
                e.Poner(codigos.Contains(e.Clave));
            _cargando = false;
        }

        /// <summary>Una casilla ha cambiado: se vuelve a armar el texto.</summary>
        internal void ElementoCambiado()
        {
            if (_cargando)
                return;
            // Reading Elementos can build the list; the codes are joined in list order, not in the
            // order they were marked.
            Valor = string.Join(Separador, Elementos.Where(e => e.Marcado).Select(e => e.Clave));
        }

        public override void ConfigurarFuente(object objetoFuente)
        {
            base.ConfigurarFuente(objetoFuente);
            // After a new source is set, the existing boxes are re-marked. They are not rebuilt,
            // so the list itself is not reloaded.
            MarcarSegunValor();
        }
    }
    /// <summary>Etiquetas sueltas: cada una un texto que se guarda tal cual. Se escriben a mano o se eligen de las sugerencias.</summary>
    public class OpcionEtiquetas : OpcionFicha
    {
        /// <summary>De dónde salen las que ya existen, desordenadas.</summary>
        public Func<IEnumerable<string>> Sugerencias { get; set; }

        /// <summary>Las que tiene ahora, en el orden de entrada.</summary>
        public ObservableCollection<string> Lista { get; } = new ObservableCollection<string>();

        /// <summary>El trozo que separa una de otra al guardar.</summary>
        public string Separador { get; set; } = ";";

        /// <summary>Las sugerencias sin vacías ni repetidas, ordenadas.</summary>
        public List<string> ListaSugerencias
        {
            // The suggestions are loaded once and cached; later changes to the source do not show
            // up.
            get => _sugerencias ?? (_sugerencias = Sugerencias == null
                ? new List<string>()
                : Sugerencias().Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().OrderBy(x => x).ToList());
        }
        private List<string> _sugerencias;

        public void Añadir(string etiqueta)
        {
            etiqueta = (etiqueta ?? "").Trim();
            // Empty entries are ignored, and so are duplicates under an exact, case-sensitive
            // match.
            if (etiqueta.Length == 0 || Lista.Contains(etiqueta))
                return;
            Lista.Add(etiqueta);
            Volcar();
        }

        public void Quitar(string etiqueta)
        {
            if (Lista.Remove(etiqueta))
                Volcar();
        }

        private void Volcar()
        {
            // A non-empty list is stored with a trailing separator, e.g. "a;b;". An empty list
            // stores an empty text, not null.
            Valor = Lista.Count == 0 ? string.Empty : string.Join(Separador, Lista) + Separador;
        }

        public override void ConfigurarFuente(object objetoFuente)
        {
            base.ConfigurarFuente(objetoFuente);
            // The list is rebuilt from the stored text without calling Volcar, so loading does not
            // rewrite Valor.
            Lista.Clear();
            foreach (var e in (Valor as string ?? "").Split(new[] { Separador }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).Where(x => x.Length > 0))
                if (!Lista.Contains(e))
                    Lista.Add(e);
        }
    }

    /// <summary>Una columna de una colección editable: de qué propiedad de la fila sale y cómo se edita en su celda.</summary>
    public class ColumnaColeccion
    {
        public string Propiedad { get; set; }
        public string Etiqueta { get; set; }
        public TipoColumnaColeccion Tipo { get; set; }
        public double Ancho { get; set; } = 120;
        public bool SoloLectura { get; set; }
        /// <summary>Cargador de la lista para las columnas de tipo Combo; perezoso, para que siempre tome lo último en memoria.</summary>
        public Func<IEnumerable> Items { get; set; }
        /// <summary>Campo del elemento que se muestra en el combo.</summary>
        public string DisplayMemberPath { get; set; } = "Descripcion";
        /// <summary>Campo del elemento que se guarda en la fila.</summary>
        public string SelectedValuePath { get; set; } = "Codigo";
    }

    /// <summary>Las filas de un campo de la ficha que trae más de una cosa a la vez; detrás siempre hay una colección del objeto.</summary>
    public class OpcionColeccion : OpcionFicha
    {
        /// <summary>Dónde están las filas dentro del objeto; perezoso, para que siempre tome las que hay en memoria.</summary>
        public Func<object, IList> ObtenerFilas { get; set; }
        /// <summary>Qué fila nueva se crea; null, no se puede añadir.</summary>
        public Func<object, object> NuevaFila { get; set; }
        /// <summary>Cómo se comprueba una fila; null, no se comprueba. Recibe la fila y el objeto. Devuelve null si está bien o el mensaje si no.</summary>
        public Func<object, object, string> ValidarFila { get; set; }

        /// <summary>Las filas que salen del objeto es un espejo: al añadir o borrar se escriben en el objeto y no hay que hacer nada más antes de guardar.</summary>
        public IList Filas
        {
            get
            {
                if (_filas == null)
                    _filas = CrearFilas(null);
                return _filas;
            }
        }
        private IList _filas;
        private string _filasOriginales;

        /// <summary>Una ObservableCollection del tipo de las filas del origen, o de object si no se sabe.</summary>
        private static IList CrearFilas(IList origen)
        {
            var tipo = typeof(ObservableCollection<>).MakeGenericType(TipoFila(origen));
            return (IList)Activator.CreateInstance(tipo);
        }
        /// <summary>Lo que dice el tipo de la lista del objeto (IList o List), o si no el de la cosa que traiga dentro.</summary>
        private static Type TipoFila(IList origen)
        {
            if (origen == null)
                return typeof(object);
            var tipoLista = origen.GetType();
            // The list type itself is checked as well as its interfaces, because a type that is
            // itself IList<T> is not listed among its own interfaces.
            var listaGenerica = new[] { tipoLista }.Concat(tipoLista.GetInterfaces()).FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
            if (listaGenerica != null && listaGenerica.GetGenericArguments()[0] != typeof(object))
                return listaGenerica.GetGenericArguments()[0];
            // For a non-generic list, or a list of object, the type of the first element is used;
            // an empty one gives object.
            return origen.Count > 0 && origen[0] != null ? origen[0].GetType() : typeof(object);
        }

        public List<ColumnaColeccion> Columnas { get; set; } = new List<ColumnaColeccion>();
        public override bool TieneValor => false;

        /// <summary>Si hay con qué crear filas nuevas.</summary>
        public bool PermiteAñadir => NuevaFila != null && Habilitada;
        /// <summary>Si se pueden borrar filas.</summary>
        public bool PermitirBorrar { get; set; } = true;
        public bool PermiteBorrar => PermitirBorrar && Habilitada;
        public double AltoLista { get; set; } = 180;

        protected override string TextoBusquedaAdicional =>
            string.Join(" ", Columnas.Select(c => c.Etiqueta));

        public override void ConfigurarFuente(object objetoFuente)
        {
            base.ConfigurarFuente(objetoFuente);
            var origen = objetoFuente != null && ObtenerFilas != null ? ObtenerFilas(objetoFuente) : null; 
            var tipo = TipoFila(origen);
            // The mirror is rebuilt only when a concrete row type differs from the one it has, so
            // bindings to Filas survive a reload of the same type.
            if (_filas == null || (tipo != typeof(object) && _filas.GetType().GetGenericArguments()[0] != tipo))
            {
                _filas = CrearFilas(origen);
                OnPropertyChanged("Filas");
            }
            Filas.Clear();
            if (origen != null)
                foreach (var f in origen)
                    Filas.Add(f);
            // The snapshot is taken after loading, so EsModificada is measured against what came
            // from the object.
            _filasOriginales = Serializar();
            OnPropertyChanged("EsModificada");
        }

        /// <summary>Los botones de añadir y borrar no cambian de estado por sí solos y hay que decírselo.</summary>
        public override void RefrescarEstado()
        {
            base.RefrescarEstado();
            OnPropertyChanged("PermiteAñadir");
            OnPropertyChanged("PermiteBorrar");
        }

        /// <summary>Añade una fila al final y la vuelca al objeto; devuelve la fila o null si no se ha añadido. Lo que se pase por preparar le pone los valores de partida a la fila antes de entrar en la lista.</summary>
        public object Añadir(Action<object> preparar = null)
        {
            // Without a factory or a source object nothing is added, and null is returned.
            if (NuevaFila == null || ObjetoFuente == null)
                return null;
            var fila = NuevaFila(ObjetoFuente);
            if (fila == null)
                return null;
            // The initial values are set before the row enters the list, so the grid and the
            // serialized state never see it half-filled.
            preparar?.Invoke(fila);
            Filas.Add(fila);
            Volcar();
            return fila;
        }
        public void Quitar(IEnumerable<object> filas)
        {
            // The rows are copied first, since the selection passed in may be the grid's own list,
            // which changes while rows are removed.
            foreach (var r in filas.ToList())
                Filas.Remove(r);
            Volcar();
        }
        /// <summary>Avisa de que se ha editado una fila, para que se vuelque al objeto y se refresque el estado.</summary>
        public void FilaEditada() => Volcar();

        /// <summary>Escribe el espejo en la colección del objeto.</summary>
        private void Volcar()
        {
            var origen = ObjetoFuente != null && ObtenerFilas != null ? ObtenerFilas(ObjetoFuente) : null;
            if (origen != null)
            {
                // The whole collection of the object is rewritten from the mirror, so its order
                // and contents end up the same as Filas.
                origen.Clear();
                foreach (var f in Filas)
                    origen.Add(f);
            }
            // Any edit clears the previous error; it comes back only when validation runs again.
            if (TieneErrorValidacion)
                ErrorValidacion = null;
            OnPropertyChanged("EsModificada");
            NotificarValorCambiado();
        }
        /// <summary>
        /// The rows are compared as JSON, so an edit that ends at the original values counts as not
        /// modified.
        /// </summary>
        public override bool EsModificada => ObjetoFuente != null && Serializar() != _filasOriginales;

        /// <summary>Comprueba las filas hasta dar con una con error.</summary>
        public override string EjecutarValidacion()
        {
            string error = null;
            if (ValidarFila != null)
                foreach (var fila in Filas)
                {
                    // Only the first failing row is reported; the rows after it are not checked.
                    error = ValidarFila(fila, ObjetoFuente);
                    if (error != null)
                        break;
                }
            ErrorValidacion = error;
            return error;
        }

        /// <summary>El estado del campo como texto, para saber si ha cambiado contra el guardado.</summary>
        private string Serializar() => Newtonsoft.Json.JsonConvert.SerializeObject(Filas);
    }

    /// <summary>Un nodo del índice: el trozo de ruta que toca aquí y los que cuelgan debajo.</summary>
    public class NodoSeccion : INotifyPropertyChanged
    {
        private bool _expandido;
        private bool _seleccionado;
        private bool _oculta;
        private bool _ocultaPorEncima;
        private bool _enDiseno;

        public string Nombre { get; set; }
        public string Ruta { get; set; }
        public ObservableCollection<NodoSeccion> Hijos { get; } = new ObservableCollection<NodoSeccion>();
        public List<OpcionFicha> OpcionesPropias { get; } = new List<OpcionFicha>();

        public bool Expandido
        {
            get => _expandido;
            set
            {
                if (_expandido == value)
                    return;
                _expandido = value;
                OnPropertyChanged();
            }
        }

        public bool Seleccionado
        {
            get => _seleccionado;
            set
            {
                if (_seleccionado == value)
                    return;
                _seleccionado = value;
                OnPropertyChanged();
            }
        }

        /// <summary>Qué hacer cuando el usuario marca o desmarca el nodo en diseño: recibe el nodo y si queda oculto.</summary>
        internal Action<NodoSeccion, bool> CambiarOculta { get; set; }

        /// <summary>Pone el estado del diseño sin pasar por CambiarOculta.</summary>
        internal void PonerEstadoDiseno(bool oculta, bool ocultaPorEncima, bool enDiseno)
        {
            _oculta = oculta;
            _ocultaPorEncima = ocultaPorEncima;
            _enDiseno = enDiseno;
            OnPropertyChanged(nameof(MarcaVisible));
            OnPropertyChanged(nameof(PuedeMarcar));
            OnPropertyChanged(nameof(Opacidad));
            OnPropertyChanged(nameof(VisibleDiseno));
        }

        public bool MarcaVisible
        {
            get => !_oculta && !_ocultaPorEncima;
            // The setter does not store anything: it asks CambiarOculta, and the displayed state
            // changes only through PonerEstadoDiseno.
            set => CambiarOculta?.Invoke(this, !value);
        }
        /// <summary>No se puede marcar si ya lo oculta un nodo de encima.</summary>
        public bool PuedeMarcar => !_ocultaPorEncima;
        /// <summary>
        /// A hidden node is shown faded, whether it is hidden itself or by a node above.
        /// </summary>
        public double Opacidad => _oculta || _ocultaPorEncima ? 0.45 : 1;
        public Visibility VisibleDiseno => _enDiseno ? Visibility.Visible : Visibility.Collapsed;

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged([CallerMemberName] string nombre = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nombre));
        }
    }

    /// <summary>Una fila de la tarjeta: la sección que la tiene (null si es de las de la cabecera), la ruta a la que cae y sus campos.</summary>
    public class GrupoOpciones : INotifyPropertyChanged
    {
        public string Titulo { get; set; }
        public string Ruta { get; set; }
        public NodoSeccion Nodo { get; set; }
        public List<OpcionFicha> Opciones { get; set; } = new List<OpcionFicha>();

        /// <summary>Si el usuario la ha plegado. Se pliega la fila entera, con todo lo que lleva debajo.</summary>
        private bool _plegado;
        public bool Plegado
        {
            get => _plegado;
            set
            {
                if (_plegado == value)
                    return;
                _plegado = value;
                // The arrow and the fields' visibility depend on Plegado, so they are notified
                // along with it.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Plegado)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(VisibleOpciones)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Flecha)));
            }
        }
        /// <summary>Si se puede plegar; si no, no se ve la flecha.</summary>
        public bool Plegable { get; set; }
        public Visibility VisibleOpciones => _plegado ? Visibility.Collapsed : Visibility.Visible;
        public Visibility VisibleFlecha => Plegable ? Visibility.Visible : Visibility.Collapsed;
        public string Flecha => _plegado ? "▸" : "▾";

        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>Una columna de una lista de elementos: la cabecera y cómo sale su texto de cada elemento.</summary>
    public class ColumnaLista
    {
        public string Etiqueta { get; set; }
        public Func<object, string> Texto { get; set; }
        public double Ancho { get; set; } = 140;

        public ColumnaLista() { }
        public ColumnaLista(string etiqueta, Func<object, string> texto, double ancho = 140)
        {
            Etiqueta = etiqueta;
            Texto = texto;
            Ancho = ancho;
        }
    }

    /// <summary>Una lista de elementos de la persona (orígenes, p. ej.) con Nueva/Editar/Quitar: la tabla se mira sin salir del formulario.</summary>
    public class OpcionListaModal : OpcionCustom
    {
        public OpcionListaModal()
        {
            AnchoCompleto = true;
            // The control receives this option and is built the first time Control is read.
            CrearControl = () => new ctlListaModal(this);
        }

        /// <summary>De dónde salen los elementos; perezoso, para tomar siempre lo último.</summary>
        public Func<object, IList> ObtenerFilas { get; set; }
        public List<ColumnaLista> Columnas { get; set; } = new List<ColumnaLista>();
        /// <summary>Cómo se crea un elemento nuevo.</summary>
        public Func<object, object> NuevaFila { get; set; }
        /// <summary>Cómo se edita uno: lo que se pase se prepara y el control pregunta si se aceptan los cambios; nada, sin editor.</summary>
        public Func<object, object, bool, bool> Editar { get; set; }
        /// <summary>Cómo se comprueba un elemento: null si está bien, o el mensaje.</summary>
        public Func<object, object, string> ValidarFila { get; set; }
        /// <summary>Para listas con botón de asociar: busca uno que ya exista y lo da; null si no se elige ninguno.</summary>
        public Func<object, object> Asociar { get; set; }
        public string TextoAsociar { get; set; } = "Asociar existente…";
        /// <summary>Cómo se describe un elemento en las comprobaciones.</summary>
        public Func<object, string> TextoFila { get; set; }
        public bool PermitirBorrar { get; set; } = true;
        public double AltoLista { get; set; } = 200;
        public string TextoNuevo { get; set; } = "Nueva…";
        public string TextoEditar { get; set; } = "Editar…";
        public string TextoQuitar { get; set; } = "Quitar";

        protected override string TextoBusquedaAdicional =>
            string.Join(" ", Columnas.Select(c => c.Etiqueta));
    }
}
