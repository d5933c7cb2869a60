using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using BelteFen;

namespace Aplicacion.Controls.FiltrosPerfil
{
    /// <summary>Fila del desplegable del operador (texto visible y código).</summary>
    public class OperadorItem
    {
        public OperadorItem(string codigo, string texto) { Codigo = codigo; Texto = texto; }
        public string Codigo { get; private set; }
        public string Texto { get; private set; }
    }

    /// <summary>
    /// Un filtro activo: el campo, el operador elegido y el valor (o valores), incluida la búsqueda de
    /// catálogo con marcado múltiple.
    /// </summary>
    public class FiltroActivo : INotifyPropertyChanged
    {
        /// <summary>
        /// Set of Clave values marked when the list was opened; null until TomarInstantanea runs,
        /// and RestaurarInstantanea does nothing while it is null.
        /// </summary>
        private HashSet<string> _instantanea;

        public CampoFiltro Campo { get; private set; }
        private string _textoBusqueda = string.Empty;
        private bool _aplicable = true;

        public FiltroActivo(CampoFiltro campo)
        {
            Campo = campo;
            // The first operator of the list becomes the default, so OperadorFiltro.Para must
            // return at least one entry for every field type or Operadores[0] throws.
            Operadores = OperadorFiltro.Para(campo.Tipo)
                .Select(p => new OperadorItem(p.Key, p.Value)).ToList();
            _operador = Operadores[0].Codigo;
            if (campo.Tipo == TipoCampoFiltro.Lista)
            {
                // Only catalogue fields load elements and subscribe to each element's change, so
                // ticking one row refreshes the summary, the counter and the value without going
                // through this class.
                Elementos = new ObservableCollection<ElementoFiltro>(campo.Elementos());
                foreach (ElementoFiltro e in Elementos)
                    e.Cambiado += (s, a) => NotificarSeleccion();
            }
            else
                Elementos = new ObservableCollection<ElementoFiltro>();
            // Starts as a copy of every element, which matches an empty search; TextoBusqueda
            // rebuilds it in place so the bound list keeps the same collection instance.
            ElementosVisibles = new ObservableCollection<ElementoFiltro>(Elementos);
            OpcionesSiNo = new List<OperadorItem>
            {
                new OperadorItem("0", "(todos)"),
                new OperadorItem("1", "Sí"),
                new OperadorItem("2", "No"),
            };
        }

        /// <summary>Las tres opciones del desplegable "Sí/No": (todos), Sí y No.</summary>
        public List<OperadorItem> OpcionesSiNo { get; private set; }

        // Los datos del catálogo y el marcado viven en los ELEMENTOS (ElementoFiltro), no aquí: así
        // la DataTemplate de cada fila se enlaza directamente a su propio ElementoFiltro.
        private void NotificarSeleccion()
        {
            OnPropertyChanged("ResumenSeleccion");
            OnPropertyChanged("ContadorSeleccion");
            OnPropertyChanged("TodosVisiblesMarcados");
            // El marcado del catálogo ES el valor del filtro: también hay que avisar de que cambió.
            NotificarValor();
        }

        /// <summary>El Valor de este filtro ha cambiado (operador o valor).</summary>
        public event EventHandler ValorCambiado;

        private void NotificarValor()
        {
            OnPropertyChanged("TieneValor");
            if (ValorCambiado != null) ValorCambiado(this, EventArgs.Empty);
        }

        /// <summary>Lo que se muestra en la lista: Elementos filtrado por TextoBusqueda. El marcado es
        /// de cada ELEMENTO y persiste aunque el elemento no esté visible.</summary>
        public ObservableCollection<ElementoFiltro> ElementosVisibles { get; private set; }

        /// <summary>Texto a buscar entre los elementos del catálogo: filtra la lista visible; lo
        /// marcado se conserva aunque el texto cambie luego.</summary>
        public string TextoBusqueda
        {
            get { return _textoBusqueda; }
            set
            {
                // Null is treated as empty, so the search text is never null and HayBusqueda can
                // read Length directly.
                if (_textoBusqueda == (value ?? string.Empty)) return;
                _textoBusqueda = value ?? string.Empty;
                OnPropertyChanged("TextoBusqueda");
                // The search text goes through the same normalisation as each element's
                // TextoNormalizado, so the comparison ignores whatever that normalisation removes.
                string texto = Aplicacion.FichaArbol.OpcionFicha.Normalizar(_textoBusqueda);
                // Splitting on spaces with RemoveEmptyEntries means a text of only spaces gives no
                // tokens and shows every element; "ab cd" matches an element containing both
                // pieces in any order.
                string[] tokens = texto.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                ElementosVisibles.Clear();
                foreach (ElementoFiltro e in Elementos)
                {
                    // Cada palabra por separado, en cualquier orden.
                    if (tokens.Length == 0
                        || tokens.All(t => e.TextoNormalizado.Contains(t)))
                        ElementosVisibles.Add(e);
                }
                // Al buscar, el enlace de la cabecera pasa a "seleccionar los resultados de la
                // búsqueda": los marcados de la búsqueda anterior siguen valiendo aunque ya no se vean.
                OnPropertyChanged("HayBusqueda");
                OnPropertyChanged("TituloSeleccionarTodo");
                OnPropertyChanged("VisibleBorrarBusqueda");
                // The header tick and the counter depend on which rows are visible, so they must
                // be refreshed after the list is rebuilt.
                NotificarSeleccion();
            }
        }

        /// <summary>Marcado maestro de lo que se ENSEÑA: con búsqueda activa, marca o desmarca sobre
        /// los resultados visibles sin tocar lo marcado antes fuera de ellos.</summary>
        public bool TodosVisiblesMarcados
        {
            // With no visible rows the master tick reads false, so an empty search result never
            // shows as fully marked.
            get { return ElementosVisibles.Count > 0 && ElementosVisibles.All(e => e.Marcado); }
            set
            {
                // Only visible rows change; marks on rows hidden by the search are kept.
                foreach (ElementoFiltro e in ElementosVisibles) e.Marcado = value;
                NotificarSeleccion();
            }
        }

        /// <summary>Hay una búsqueda escrita en el campo de entrada.</summary>
        public bool HayBusqueda
        {
            get { return _textoBusqueda.Length > 0; }
        }

        /// <summary>Rótulo del enlace de marcado masivo de la cabecera: cambia de contexto con la
        /// búsqueda ("seleccionar todo" en la lista entera, o "seleccionar los resultados" con ella).</summary>
        public string TituloSeleccionarTodo
        {
            get { return HayBusqueda ? "(Seleccionar todos los resultados de búsqueda)" : "(Seleccionar todo)"; }
        }

        /// <summary>Visibilidad de la X del cuadro de búsqueda.</summary>
        public System.Windows.Visibility VisibleBorrarBusqueda
        {
            get { return HayBusqueda ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed; }
        }

        /// <summary>Recuerda lo marcado ANTES de abrir la lista, para restaurarlo si se cancela.</summary>
        public void TomarInstantanea()
        {
            // Keys are copied rather than element references, so restoring compares by Clave and
            // works even if the marks change afterwards.
            _instantanea = new HashSet<string>(Elementos.Where(e => e.Marcado).Select(e => e.Clave));
            // Al abrir, la lista se muestra sin búsqueda.
            TextoBusqueda = string.Empty;
        }

        /// <summary>Cancelar la selección: vuelve a los marcados tomados al abrir.</summary>
        public void RestaurarInstantanea()
        {
            if (_instantanea == null) return;
            // Every element is reset, including ones marked after opening, so cancelling also
            // undoes marks made on rows now hidden.
            foreach (ElementoFiltro e in Elementos) e.Marcado = _instantanea.Contains(e.Clave);
            NotificarSeleccion();
        }

        /// <summary>Cuántos elementos hay marcados del total: "3 de 10".</summary>
        public string ContadorSeleccion
        {
            // Counts the whole catalogue, not only visible rows: with 3 marked of 10 and a search
            // showing 2, it still reads "3 de 10".
            get { return Elementos.Count(e => e.Marcado) + " de " + Elementos.Count; }
        }

        /// <summary>Marcado masivo: quitar todos los marcados, también los ocultos por una búsqueda.</summary>
        public void DesmarcarTodo()
        {
            foreach (ElementoFiltro e in Elementos) e.Marcado = false;
            NotificarSeleccion();
        }

        // --- Lo que se muestra -------------------------------------------------------------------
        /// <summary>Título del bloque de filtro (el corto si se definió).</summary>
        public string Etiqueta
        {
            get { return string.IsNullOrEmpty(Campo.EtiquetaCorta) ? Campo.Etiqueta : Campo.EtiquetaCorta; }
        }

        /// <summary>Solo ayuda (sin el título).</summary>
        public string Ayuda
        {
            get { return Campo.Ayuda; }
        }

        /// <summary>Ayuda detallada: título + descripción.</summary>
        public string Tooltip
        {
            get
            {
                return string.IsNullOrEmpty(Campo.Ayuda) ? Campo.Etiqueta : Campo.Etiqueta + Environment.NewLine + Campo.Ayuda;
            }
        }

        // --- Filtros fijos -----------------------------------------------------------------------
        /// <summary>Búsqueda libre de texto sobre varias columnas.</summary>
        public bool EsTextoLibre
        {
            // Any field with text columns counts as free text and is therefore always fixed,
            // whatever Campo.Fijo says.
            get { return Campo.ColumnasTexto != null && Campo.ColumnasTexto.Count > 0; }
        }

        /// <summary>Filtro obligatorio: siempre presente en la búsqueda.</summary>
        public bool EsFijo
        {
            get { return Campo.Fijo || EsTextoLibre; }
        }

        /// <summary>Los filtros no fijos llevan el asa; los fijos no.</summary>
        public Visibility VisibleAsa
        {
            // 'Hidden' en vez de 'Collapsed': se conserva el hueco del asa.
            get { return EsFijo ? Visibility.Hidden : Visibility.Visible; }
        }

        /// <summary>Ancho del bloque en el panel.</summary>
        public double AnchoBloque
        {
            get { return 340; }
        }

        /// <summary>Aplica a la pestaña activa: el resto se ve apagado y se salta al buscar.</summary>
        public bool Aplicable
        {
            get { return _aplicable; }
            set
            {
                if (_aplicable == value) return;
                _aplicable = value;
                OnPropertyChanged("Aplicable");
                OnPropertyChanged("OpacidadBloque");
                OnPropertyChanged("TooltipBloque");
            }
        }

        /// <summary>Bloque que no aplica: apagado.</summary>
        public double OpacidadBloque
        {
            get { return _aplicable ? 1.0 : 0.45; }
        }

        /// <summary>El motivo de ese apagado, al pasar por encima.</summary>
        public string TooltipBloque
        {
            get { return _aplicable ? null : "Este filtro no aplica en la pestaña activa: no se tiene en cuenta al buscar"; }
        }

        /// <summary>Última vez que se cerró su desplegable.</summary>
        public DateTime UltimoCierre { get; set; }

        private bool _popupAbierto;

        /// <summary>El desplegable de ESTE filtro está abierto.</summary>
        public bool PopupAbierto
        {
            get { return _popupAbierto; }
            set
            {
                if (_popupAbierto == value) return;
                _popupAbierto = value;
                OnPropertyChanged("PopupAbierto");
            }
        }

        // --- Lo que se elige ---------------------------------------------------------------------
        public List<OperadorItem> Operadores { get; private set; }
        private string _operador;

        /// <summary>Código del operador elegido.</summary>
        public string Operador
        {
            get { return _operador; }
            set
            {
                // A null operator is ignored, so the combo clearing its selection never leaves the
                // filter without an operator.
                if (_operador == value || value == null) return;
                _operador = value;
                OnPropertyChanged("Operador");
                // All layout widths depend on whether the operator is a range, so each one is
                // notified together with it.
                OnPropertyChanged("VisibleSegundo");
                OnPropertyChanged("AnchoEtiqueta");
                OnPropertyChanged("AnchoOperador");
                OnPropertyChanged("AnchoColumnaPrimero");
                OnPropertyChanged("AnchoColumnaSegundo");
                NotificarValor();
            }
        }

        public Visibility VisibleOperador
        {
            // Con un solo operador el desplegable no tiene nada que elegir: fuera.
            get { return Operadores.Count > 1 ? Visibility.Visible : Visibility.Collapsed; }
        }

        private string _valor1;
        public string Valor1
        {
            get { return _valor1; }
            set { if (_valor1 != value) { _valor1 = value; OnPropertyChanged("Valor1"); NotificarValor(); } }
        }

        private string _valor2;
        public string Valor2
        {
            get { return _valor2; }
            set { if (_valor2 != value) { _valor2 = value; OnPropertyChanged("Valor2"); NotificarValor(); } }
        }

        private DateTime? _fecha1;
        public DateTime? Fecha1
        {
            get { return _fecha1; }
            set { if (_fecha1 != value) { _fecha1 = value; OnPropertyChanged("Fecha1"); NotificarValor(); } }
        }

        private DateTime? _fecha2;
        public DateTime? Fecha2
        {
            get { return _fecha2; }
            set { if (_fecha2 != value) { _fecha2 = value; OnPropertyChanged("Fecha2"); NotificarValor(); } }
        }

        private bool? _siNo;

        /// <summary>Tres estados Sí/Sin seleccionar/No: null = sin valor (no restringe).</summary>
        public bool? SiNo
        {
            get { return _siNo; }
            set
            {
                if (_siNo != value)
                {
                    _siNo = value;
                    OnPropertyChanged("SiNo");
                    OnPropertyChanged("SiNoIndice");
                    NotificarValor();
                }
            }
        }

        /// <summary>"0" sin valor, "1" Sí, "2" No: las claves de OpcionesSiNo, con las que trabaja
        /// el desplegable.</summary>
        public string SiNoIndice
        {
            get
            {
                if (!_siNo.HasValue) return "0";
                return _siNo.Value ? "1" : "2";
            }
            // Any code other than "1" or "2", including "0" or null, clears the value.
            set { SiNo = value == "1" ? true : (bool?)(value == "2" ? false : null); }
        }

        /// <summary>Los elementos del catálogo con su marcado: lo que enlaza la lista desplegable.</summary>
        public ObservableCollection<ElementoFiltro> Elementos { get; private set; }

        /// <summary>Resumen cerrado del desplegable: "(todos)", los marcados si son uno o dos, o "3 elegidos".</summary>
        public string ResumenSeleccion
        {
            get
            {
                List<ElementoFiltro> marcados = Elementos.Where(e => e.Marcado).ToList();
                if (marcados.Count == 0) return "(todos)";
                // With one or two marked the summary lists their texts, e.g. "Trigo, Cebada"; from
                // three on it reads "3 elegidos".
                if (marcados.Count <= 2) return string.Join(", ", marcados.Select(m => m.Texto));
                return marcados.Count + " elegidos";
            }
        }

        public Visibility VisibleTexto
        {
            get { return Campo.Tipo == TipoCampoFiltro.Texto ? Visibility.Visible : Visibility.Collapsed; }
        }
        public Visibility VisibleNumero
        {
            get { return Campo.Tipo == TipoCampoFiltro.Numero ? Visibility.Visible : Visibility.Collapsed; }
        }
        public Visibility VisibleFecha
        {
            get { return Campo.Tipo == TipoCampoFiltro.Fecha ? Visibility.Visible : Visibility.Collapsed; }
        }
        public Visibility VisibleSiNo
        {
            get { return Campo.Tipo == TipoCampoFiltro.SiNo ? Visibility.Visible : Visibility.Collapsed; }
        }
        public Visibility VisibleLista
        {
            get
            {
                return Campo.Tipo == TipoCampoFiltro.Lista
                    ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>Segunda caja cuando el operador es de rango.</summary>
        public Visibility VisibleSegundo
        {
            get { return OperadorFiltro.EsRango(_operador) ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>Ancho de la etiqueta y del operador: el rango pide menos ancho.</summary>
        public double AnchoEtiqueta
        {
            // Range operators need room for a second box, so the label shrinks from 90 to 64 and
            // the operator from 84 to 52.
            get { return OperadorFiltro.EsRango(_operador) ? 64 : 90; }
        }

        public double AnchoOperador
        {
            get { return OperadorFiltro.EsRango(_operador) ? 52 : 84; }
        }

        public GridLength AnchoColumnaPrimero
        {
            get
            {
                return OperadorFiltro.EsRango(_operador)
                    ? new GridLength(Campo.Tipo == TipoCampoFiltro.Fecha ? 76 : 66)
                    : new GridLength(1, GridUnitType.Star);
            }
        }

        public GridLength AnchoColumnaSegundo
        {
            get
            {
                return OperadorFiltro.EsRango(_operador)
                    ? new GridLength(1, GridUnitType.Star)
                    : GridLength.Auto;
            }
        }

        // --- Lo que sale: los valores del filtro -------------------------------------------------
        public List<string> Valores()
        {
            switch (Campo.Tipo)
            {
                case TipoCampoFiltro.Fecha:
                    // The second date is sent only for a range operator; a date stored in Fecha2
                    // is otherwise left out. Dates use yyyy-MM-dd with the invariant culture so
                    // that FechaDe can read them back.
                    return new[] { Fecha1, Fecha2 }.Take(VisibleSegundo == Visibility.Visible ? 2 : 1)
                        .Select(f => f == null ? null : f.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)).ToList();
                case TipoCampoFiltro.SiNo:
                    // An unset value yields a one-item list holding null, which TieneValor treats
                    // as empty.
                    return new List<string> { !_siNo.HasValue ? null : (_siNo.Value ? "true" : "false") };
                case TipoCampoFiltro.Lista:
                    // Only the keys of marked elements are returned; nothing marked gives an empty
                    // list, meaning no restriction.
                    return Elementos.Where(e => e.Marcado).Select(e => e.Clave).ToList();
                case TipoCampoFiltro.Numero:
                    return new[] { Valor1, Valor2 }.Take(VisibleSegundo == Visibility.Visible ? 2 : 1).ToList();
                default:
                    return new List<string> { Valor1 };
            }
        }

        /// <summary>Carga un filtro guardado: operador y valores (el orden y la cantidad, los de Valores()).</summary>
        public void Cargar(string operador, IList<string> valores)
        {
            // An unknown or empty saved operator is ignored and the current one is kept.
            if (!string.IsNullOrEmpty(operador) && Operadores.Any(o => o.Codigo == operador)) Operador = operador;
            IList<string> v = valores ?? new List<string>();
            switch (Campo.Tipo)
            {
                case TipoCampoFiltro.Fecha:
                    // Text that is missing or not in yyyy-MM-dd leaves the date null instead of
                    // failing.
                    Fecha1 = FechaDe(v.ElementAtOrDefault(0)); Fecha2 = FechaDe(v.ElementAtOrDefault(1));
                    break;
                case TipoCampoFiltro.SiNo:
                    string s = v.ElementAtOrDefault(0);
                    // Accepts both "true" and "1" as yes; any other non-empty text counts as no.
                    SiNo = string.IsNullOrEmpty(s) ? (bool?)null : (s == "true" || s == "1");
                    break;
                case TipoCampoFiltro.Lista:
                    // Keys are matched ignoring case, and null keys are dropped; saved keys that
                    // no longer exist in the catalogue are simply not marked.
                    HashSet<string> marcados = new HashSet<string>(v.Where(x => x != null), StringComparer.OrdinalIgnoreCase);
                    foreach (ElementoFiltro e in Elementos) e.Marcado = marcados.Contains(e.Clave);
                    break;
                default:
                    Valor1 = v.ElementAtOrDefault(0); Valor2 = v.ElementAtOrDefault(1);
                    break;
            }
        }

        /// <summary>Hay algo escrito o marcado.</summary>
        public bool TieneValor
        {
            // Rebuilds the full value list on every read; whitespace-only text counts as no value.
            get { return Valores().Any(x => !string.IsNullOrWhiteSpace(x)); }
        }

        public void Limpiar()
        {
            Valor1 = null; Valor2 = null; Fecha1 = null; Fecha2 = null; SiNo = null;
            // Clearing the search first shows every row again before all marks are removed.
            TextoBusqueda = string.Empty;
            DesmarcarTodo();
        }

        private static DateTime? FechaDe(string texto)
        {
            DateTime f;
            return !string.IsNullOrEmpty(texto) && DateTime.TryParseExact(texto, "yyyy-MM-dd",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out f) ? (DateTime?)f : null;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged([CallerMemberName] string nombre = null)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(nombre));
        }
    }
}
