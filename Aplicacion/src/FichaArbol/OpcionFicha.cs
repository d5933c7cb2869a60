using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using Newtonsoft.Json;

namespace Aplicacion.FichaArbol
{
    /// <summary>
    /// Una cajita de la ficha (REDISEÑO.md §3.5). Equivale a una opcion del generador
    /// de catálogos, pero de forma completa: busqueda, ayuda, obligatorio, entrada
    /// rapida, ocultar, diseño y visibilidad condicional.
    /// </summary>
    public abstract class OpcionFicha : INotifyPropertyChanged
    {
        private string _errorRenderizado;
        private bool _entradaRapida;
        private bool _enDiseno;
        private bool _oculta;
        private bool _enSeccionOculta;
        private string _errorValidacion;
        private bool _resaltada;
        private object _objetoFuente;
        private PropertyInfo _propertyInfo;
        private string _textoBusqueda;
        private object _valorOriginal;

        #region Lo que declara el que da de alta la opcion

        /// <summary>Sección donde se muestra. Null o vacia si va en la cabecera general.</summary>
        public string Seccion { get; set; }
        /// <summary>Texto que ve el usuario.</summary>
        public string Etiqueta { get; set; }
        /// <summary>Texto de ayuda (REDISEÑO.md §3.5.3).</summary>
        public string Ayuda { get; set; }
        /// <summary>Palabras clave con las que el buscador de opcion (§3.4) tambien la encuentra.</summary>
        public string Keywords { get; set; }
        /// <summary>
        /// Name of the business property bound by reflection when there is no Acceso; also feeds
        /// Clave and IdAutomatizacion.
        /// </summary>
        public string Propiedad { get; set; }
        /// <summary>
        /// Identificador estable para automatizar esta opción: "campo." mas la propiedad o,
        /// si no la tiene, la etiqueta.
        /// </summary>
        public string IdAutomatizacion => "campo." + (string.IsNullOrEmpty(Propiedad) ? Etiqueta : Propiedad);
        /// <summary>
        /// Fuente de datos concreta de esta opcion (p.ej. "lugar"). Forma parte de la <see cref="Clave"/>.
        /// </summary>
        public string Fuente { get; set; }
        /// <summary>
        /// Esta cajita es por parcela concreta y no por asociado (REDISEÑO.md §3.5.4).
        /// </summary>
        public bool EsPorPC { get; set; }
        /// <summary>Tiene ayuda escrita.</summary>
        public bool TieneAyuda => !string.IsNullOrEmpty(Ayuda);
        /// <summary>Solo sirve para buscarla y saltar a ella, no se pinta (REDISEÑO.md §3.5.2).</summary>
        public bool SoloBusqueda { get; set; }
        /// <summary>El filtro del buscador de opcion no la atenua.</summary>
        public bool IgnorarFiltro { get; set; }
        /// <summary>No toma valor original ni cuenta como modificada (filtro de cambios y deshacer).</summary>
        public bool IgnorarEnCambios { get; set; }

        /// <summary>
        /// False en las opciones que solo presentan o decoran y no tienen valor propio:
        /// no se validan como obligatorias ni cuentan como modificadas.
        /// </summary>
        public virtual bool TieneValor => true;

        /// <summary>
        /// Texto del error que se pinta en lugar del contenido (null si esta bien).
        /// </summary>
        public string ErrorRenderizado
        {
            get { return _errorRenderizado; }
            set
            {
                _errorRenderizado = value;
                OnPropertyChanged(nameof(ErrorRenderizado));
                OnPropertyChanged(nameof(TieneError));
                OnPropertyChanged(nameof(VisibleError));
                OnPropertyChanged(nameof(VisibleContenido));
            }
        }

        /// <summary>Hay que pintar el error, y por tanto ocultar el contenido.</summary>
        public bool TieneError => !string.IsNullOrEmpty(_errorRenderizado);

        public Visibility VisibleError => TieneError ? Visibility.Visible : Visibility.Collapsed;
        public Visibility VisibleContenido => TieneError ? Visibility.Collapsed : Visibility.Visible;

        /// <summary>
        /// Obligatorio real (REDISEÑO.md §3.5.5): lo valida ValidarLocal y Aceptar no deja
        /// hacer nada mientras falte. Se marca con un asterisco.
        /// </summary>
        public bool Obligatorio { get; set; }

        /// <summary>
        /// Obligatoriedad condicional. Si devuelve true, el campo se valida igual que un
        /// campo obligatorio y muestra su asterisco.
        /// </summary>
        public Func<bool> ObligatorioCuando { get; set; }

        /// <summary>Obligatorio por declaracion o por condicion. Es lo que manda el asterisco y la validacion.</summary>
        public bool EsObligatorio
        {
            get
            {
                if (Obligatorio) return true;
                // A condition that throws is treated as not required, so the asterisk and
                // validation never crash the form.
                try { return ObligatorioCuando != null && ObligatorioCuando(); }
                catch { return false; }
            }
        }

        /// <summary>Hay que pintar el asterisco junto a la etiqueta.</summary>
        public Visibility VisibleAsterisco => EsObligatorio ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>
        /// Entrada rapida (REDISEÑO.md §3.5.5): marca propia del campo. Los obligatorios
        /// la tienen siempre (<see cref="EsEntradaRapida"/>).
        /// </summary>
        public bool EntradaRapida
        {
            get { return _entradaRapida; }
            set
            {
                if (_entradaRapida == value) return;
                _entradaRapida = value;
                OnPropertyChanged(nameof(EntradaRapida));
                OnPropertyChanged(nameof(EsEntradaRapida));
                OnPropertyChanged(nameof(MarcaDiseno));
            }
        }

        /// <summary>
        /// Tabla a la que pertenece la opcion, o null. De ella hereda la entrada rapida y la ocultacion.
        /// </summary>
        internal OpcionTabla TablaPadre { get; set; }

        /// <summary>Entrada rapida de verdad: la marca propia, la de su tabla o ser obligatoria.</summary>
        public virtual bool EsEntradaRapida => EntradaRapida || EsObligatorio || (TablaPadre?.EntradaRapida == true);

        /// <summary>
        /// Identificador unico en el diseño: la fuente mas el nombre de la propiedad
        /// (o la etiqueta si no la tiene).
        /// </summary>
        public string Clave => (Fuente ?? string.Empty) + ":" + (!string.IsNullOrEmpty ( Propiedad ) ? Propiedad : Etiqueta);

        /// <summary>
        /// Modo diseño activo (REDISEÑO.md §3.6.3).
        /// </summary>
        public bool EnDiseno
        {
            get { return _enDiseno; }
            internal set
            {
                if (_enDiseno == value) return;
                _enDiseno = value;
                OnPropertyChanged(nameof(EnDiseno));
                OnPropertyChanged(nameof(VisibleDiseno));
            }
        }

        public Visibility VisibleDiseno => _enDiseno ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>
        /// A required field always shows as quick entry and cannot be unticked; the notification is
        /// raised even when ignored so the checkbox snaps back.
        /// </summary>
        public bool MarcaDiseno { get => EsEntradaRapida; set { if (!EsObligatorio) EntradaRapida = value; OnPropertyChanged(nameof(MarcaDiseno)); } }
        public bool Oculta
        {
            get { return _oculta; }
            set
            {
                if (_oculta == value) return;
                _oculta = value;
                OnPropertyChanged(nameof(Oculta));
                NotificarOcultacion();
            }
        }

        /// <summary>La seccion o el check que lo agrupan estan ocultos (REDISEÑO.md §3.5.6).</summary>
        internal bool EnSeccionOculta
        {
            get { return _enSeccionOculta; }
            set
            {
                if (_enSeccionOculta == value) return;
                _enSeccionOculta = value;
                NotificarOcultacion();
            }
        }

        /// <summary>
        /// Efectivamente oculta: por ella misma, por su seccion o por su tabla.
        /// </summary>
        public virtual bool EsOculta
        {
            get
            {
                //Un campo obligatorio o invalido no se oculta (REDISEÑO.md §3.1): el usuario
                //lo tiene que poder ver y corregir.
                if (EsObligatorio || TieneErrorValidacion) return false;
                // Hidden if hidden itself, through its section, or through its parent table; the
                // table is asked recursively.
                return _oculta || _enSeccionOculta || TablaPadre?.EsOculta == true;
            }
        }

        /// <summary>
        /// Marca de la fila en la vista de diseño: el reves de <see cref="Oculta"/>.
        /// En un obligatorio no se puede apagar y no se toca.
        /// </summary>
        public bool MarcaVisible
        {
            get { return !_oculta; }
            // Ignored on a required field; notifies anyway so the design view reverts the toggle.
            set { if (!EsObligatorio) Oculta = !value; OnPropertyChanged(nameof(MarcaVisible)); }
        }

        /// <summary>Opacidad con que dibuja la ficha de diseño: los ocultos se desvanecen.</summary>
        public double OpacidadDiseno => EsOculta ? 0.45 : 1;

        private void NotificarOcultacion()
        {
            OnPropertyChanged(nameof(EsOculta));
            OnPropertyChanged(nameof(MarcaVisible));
            OnPropertyChanged(nameof(OpacidadDiseno));
        }
        #endregion

        #region Validacion

        /// <summary>
        /// Regla propia de esta opcion. Recibe el valor y devuelve null o el mensaje de error.
        /// </summary>
        public Func<object, string> Validar { get; set; }

        /// <summary>
        /// Resultado de la ultima validacion: null si el campo esta bien. Lo rellena
        /// FichaArbolViewModel.ValidarLocal y lo consulta el marcado de la ficha.
        /// </summary>
        public string ErrorValidacion
        {
            get { return _errorValidacion; }
            set
            {
                if (_errorValidacion == value) return;
                _errorValidacion = value;
                OnPropertyChanged(nameof(ErrorValidacion));
                OnPropertyChanged(nameof(TieneErrorValidacion));
                OnPropertyChanged(nameof(VisibleErrorValidacion));
                //Un campo invalido no se oculta (REDISEÑO.md §3.1).
                NotificarOcultacion();
            }
        }

        public bool TieneErrorValidacion => !string.IsNullOrEmpty(_errorValidacion);
        public Visibility VisibleErrorValidacion => TieneErrorValidacion ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>
        /// Valida este campo: obligatorio primero y despues la regla. Guarda y devuelve el
        /// mensaje (null si esta bien). Virtual para que las subclases puedan validar de otro modo.
        /// </summary>
        public virtual string EjecutarValidacion()
        {
            object v = null;
            // A getter that throws is validated as an empty value.
            try { v = Valor; } catch { v = null; }
            // The required check wins: a required empty field reports "Campo obligatorio." and its
            // own rule never runs.
            if (TieneValor && EsObligatorio && EstaVacio(v))
                ErrorValidacion = "Campo obligatorio.";
            else
                ErrorValidacion = Validar != null ? Validar(v) : null;
            return ErrorValidacion;
        }

        private static bool EstaVacio(object valor) => valor == null || (valor is string s && string.IsNullOrWhiteSpace(s));
        #endregion

        #region Activacion y visibilidad (§3.5.7)

        /// <summary>
        /// Condicion de habilitado. La evalua el host en el alta y tras cada cambio de valor.
        /// </summary>
        public Func<bool> EnabledCuando { get; set; }

        /// <summary>
        /// Condicion global de bloqueo, asignada por el host a todas las opciones.
        /// </summary>
        internal Func<bool> SoloLecturaGlobal { get; set; }

        /// <summary>
        /// Excepción explícita al bloqueo global, nunca por defecto.
        /// </summary>
        public bool PermitidaEnSoloLectura { get; set; }

        /// <summary>
        /// Vale <see cref="EnabledCuando"/> y se apaga además mientras la ficha está en solo
        /// lectura, salvo que se permita expresamente.
        /// </summary>
        public bool Habilitada
        {
            get
            {
                // Global read-only beats EnabledCuando unless the option is explicitly allowed.
                if (!PermitidaEnSoloLectura && SoloLecturaGlobal != null && SoloLecturaGlobal()) return false;
                return EnabledCuando == null || EnabledCuando();
            }
        }

        /// <summary>
        /// Condicion de visibilidad. Si devuelve false, el campo no se pinta. Sin condicion
        /// el campo es siempre visible.
        /// </summary>
        public Func<bool> VisibleCuando { get; set; }

        /// <summary>Visibilidad para el template XAML.</summary>
        public Visibility Visible
        {
            get
            {
                if (VisibleCuando != null && !VisibleCuando()) return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Lo llama el host tras recalcular las condiciones de la ficha. Notifica a los
        /// templates; el contenido en si lo reevalua el viewmodel.
        /// </summary>
        public virtual void RefrescarEstado()
        {
            OnPropertyChanged(nameof(Visible));
            OnPropertyChanged(nameof(Habilitada));
            OnPropertyChanged(nameof(EsObligatorio));
            OnPropertyChanged(nameof(VisibleAsterisco));
            OnPropertyChanged(nameof(EsEntradaRapida));
            OnPropertyChanged(nameof(MarcaDiseno));
            NotificarOcultacion();
        }
        #endregion

        #region Los que lo usan desde fuera

        /// <summary>
        /// Buscador (REDISEÑO.md §3.4): la opcion elegida queda resaltada.
        /// </summary>
        public bool Resaltada
        {
            get { return _resaltada; }
            set { if (_resaltada != value) { _resaltada = value; OnPropertyChanged(nameof(Resaltada)); } }
        }

        /// <summary>
        /// Recibe el objeto de negocio que edita la opcion, enlaza la propiedad y toma
        /// el valor original.
        /// </summary>
        public virtual void ConfigurarFuente(object objetoFuente)
        {
            _objetoFuente = objetoFuente;
            // Without a source or a property name there is nothing to bind; a name that does not
            // exist on the type also leaves the binding null.
            _propertyInfo = objetoFuente == null || string.IsNullOrEmpty(Propiedad) ? null : objetoFuente.GetType().GetProperty(Propiedad);
            if (Acceso != null && objetoFuente != null && !Acceso.TipoFuente.IsInstanceOfType(objetoFuente))
            {
                throw new InvalidOperationException("La opción se declaró para una fuente " + Acceso.TipoFuente.Name + " y la pantalla le ha dado un " + objetoFuente.GetType().Name + ".");
            }
            // Clears the previous error without notifying; the empty-name notification below
            // refreshes every binding at once.
            _errorValidacion = null;
            // The original value is taken after the source is set, so later comparisons are
            // against this object's loaded state.
            TomarValorOriginal();
            OnPropertyChanged(string.Empty);
        }

        /// <summary>Tipo de la propiedad enlazada, o null si no hay propiedad enlazada.</summary>
        protected Type TipoPropiedad => _propertyInfo == null ? null : _propertyInfo.PropertyType;

        /// <summary>PropertyInfo enlazada por nombre, o null. Para subclases que necesitan metadata extra (p.ej. StringLengthAttribute en OpcionTexto.MaxLength).</summary>
        protected PropertyInfo PropiedadDestino => _propertyInfo;

        /// <summary>Objeto de datos que edita esta opcion, o null si no se ha cargado nada.</summary>
        public object ObjetoFuente => _objetoFuente;

        /// <summary>Acceso explicito al dato; si no lo hay, se usa reflexion sobre Propiedad.</summary>
        public AccesoFuente Acceso { get; set; }

        /// <summary>
        /// Valor actual de la propiedad enlazada. El binding del árbol pasa por aquí.
        /// </summary>
        public object Valor
        {
            get
            {
                if (Acceso != null)
                {
                    return _objetoFuente == null ? null : Acceso.Leer(_objetoFuente);
                }
                // With no Acceso and no bound property the value is null.
                return _propertyInfo == null ? null : _propertyInfo.GetValue(_objetoFuente);
            }
            set
            {
                if (Acceso != null)
                {
                    if (_objetoFuente != null && Acceso.Escribir != null)
                        Acceso.Escribir(_objetoFuente, value);
                    DespuesDeCambiarValor();
                    return;
                }
                if (_propertyInfo == null || !_propertyInfo.CanWrite)
                    return;
                try
                {
                    // Conversion or setter failures are swallowed; the change notifications below
                    // still run, so listeners may see an unchanged value.
                    _propertyInfo.SetValue(_objetoFuente, ConvertirValor(value, _propertyInfo.PropertyType));
                }
                catch
                {
                    //Un valor que no se puede meter en la propiedad no rompe el escritorio.
                }
                DespuesDeCambiarValor();
            }
        }

        private void DespuesDeCambiarValor()
        {
            // Any edit clears the previous validation error until the next validation.
            if (TieneErrorValidacion) ErrorValidacion = null;
            NotificarValor();
            OnPropertyChanged(nameof(EsModificada));
            ValorCambiado?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Notifica el cambio del valor. Las subclases añaden sus propiedades derivadas.
        /// </summary>
        protected virtual void NotificarValor() => OnPropertyChanged(nameof(Valor));

        /// <summary>
        /// Se lanza tras cambiar el valor, para recalcular lo que depende de el
        /// (por ejemplo las condiciones de los demás campos).
        /// </summary>
        public event EventHandler ValorCambiado;

        /// <summary>Lanza <see cref="ValorCambiado"/> desde una subclase.</summary>
        protected void NotificarValorCambiado()
        {
            ValorCambiado?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region Cambios (filtro, deshacer, localizar cambios) (REDISEÑO.md §3.5.5)

        /// <summary>
        /// Guarda el valor con el que esta el campo al cargarlo, para saber despues si el
        /// usuario lo ha tocado.
        /// </summary>
        public virtual void TomarValorOriginal()
        {
            //IgnorarEnCambios no se toma: para ese campo no hay "modificado" ni se deshace ni cuenta en el badge.
            _valorOriginal = TieneValor && !IgnorarEnCambios ? LeerValorSeguro() : null;
        }

        /// <summary>
        /// Si el usuario ha cambiado el valor. Sin fuente no hay cambio que valorar.
        /// </summary>
        public virtual bool EsModificada
        {
            get
            {
                if (!TieneValor || IgnorarEnCambios || _objetoFuente == null) return false;
                // Compares by value, so retyping the original value leaves the field unmodified.
                return !SonEquivalentes(_valorOriginal, LeerValorSeguro());
            }
        }

        private object LeerValorSeguro()
        {
            try { return Valor; } catch { return null; }
        }

        /// <summary>
        /// Compara por valor y no por referencia: una cadena vacia equivale a null, los
        /// arrays de bytes se comparan byte a byte y los numeros por su valor decimal.
        /// </summary>
        public static bool SonEquivalentes ( object a , object b )
        {
            // Empty strings count as null, so "" against null is no change.
            if (a is string && ((string)a).Length == 0) a = null;
            if (b is string && ((string)b).Length == 0) b = null;
            if (a == null || b == null) return a == null && b == null;
            byte[] ba = a as byte[];
            byte[] bb = b as byte[];
            if (ba != null || bb != null)
                return ba != null && bb != null && ba.SequenceEqual(bb);
            //Int32 contra Decimal no comparaba iguales con un objeto.Equals estricto,
            //y un enlace contaba como dato movido de mas.
            if (EsNumero(a) && EsNumero(b)) return Convert.ToDecimal(a, System.Globalization.CultureInfo.InvariantCulture) ==
                    Convert.ToDecimal(b, System.Globalization.CultureInfo.InvariantCulture);
            //Las colecciones no se comparan por referencia: se comparan serializándolas.
            if (a is System.Collections.ICollection || b is System.Collections.ICollection)
                return Newtonsoft.Json.JsonConvert.SerializeObject(a) == Newtonsoft.Json.JsonConvert.SerializeObject(b);
            // Falls back to ToString, so values of different types with the same text count as
            // equal.
            return a.Equals(b) || a.ToString() == b.ToString();
        }

        private static bool EsNumero(object o) => o is byte || o is short || o is int ||
            o is long || o is decimal || o is double || o is float;

        /// <summary>
        /// Convierte lo que entrega el widget al tipo de la propiedad de negocio. Un texto en
        /// blanco es null salvo en propiedades de texto. Los fallos de conversion no rompen
        /// la sesion: el setter de Valor los ignora.
        /// </summary>
        private static object ConvertirValor(object valor, Type tipoDestino)
        {
            if (valor == null) return null;
            // Nullable targets convert to their underlying type; for example int? converts through
            // int.
            var tipo = Nullable.GetUnderlyingType(tipoDestino) ?? tipoDestino;
            //Un campo en blanco guarda null en una propiedad que no es de texto.
            if (valor is string cadena && string.IsNullOrWhiteSpace(cadena) && tipo != typeof(string)) return null;
            if (tipo.IsInstanceOfType(valor)) return valor;
            // Enums go through Int32, so "2" or 2L become the enum member with value 2.
            if (tipo.IsEnum) return Enum.ToObject(tipo, Convert.ToInt32(valor, System.Globalization.CultureInfo.CurrentCulture));
            if (tipo == typeof(TimeSpan))
            {
                // A time that cannot be parsed is stored as null rather than throwing.
                return TimeSpan.TryParse(valor.ToString(), System.Globalization.CultureInfo.CurrentCulture, out var tiempo)
                    ? tiempo
                    : (object)null;
            }
            // Uses the current culture, so "1,5" is 1.5 under a comma-decimal culture.
            return Convert.ChangeType(valor, tipo, System.Globalization.CultureInfo.CurrentCulture);
        }
        #endregion

        #region Busqueda de opcion (REDISEÑO.md §3.4)

        /// <summary>
        /// Texto normalizado contra el que compara la busqueda de opcion: etiqueta,
        /// keywords, propiedad y lo que añada la subclase, sin acentos ni mayúsculas.
        /// Se calcula la primera vez que el buscador pregunta.
        /// </summary>
        public string TextoBusqueda
        {
            get
            {
                // Cached on first use and never recomputed; later changes to Etiqueta, Keywords or
                // the subclass text are not reflected.
                return _textoBusqueda ?? (_textoBusqueda = Normalizar(string.Join(" ",
                    new[] { Etiqueta, Keywords, Propiedad, TextoBusquedaAdicional }.Where(t => !string.IsNullOrEmpty(t))
                    )));
            }
        }

        /// <summary>
        /// Texto adicional que la subclase quiere aportar al índice de búsqueda.
        /// </summary>
        protected virtual string TextoBusquedaAdicional => null;

        /// <summary>
        /// Coincide si contiene TODOS los términos. Es el contrato del buscador:
        /// un "texto" partido en varias palabras busca cada una por separado y
        /// el orden no importa.
        /// </summary>
        public bool CoincideCon(string[] terminosNormalizados)
        {
            // No terms matches every option, so an empty search box filters nothing.
            if (terminosNormalizados == null || terminosNormalizados.Length == 0) return true;
            var texto = TextoBusqueda;
            // Plain substring match: "ape" finds "apellido".
            return terminosNormalizados.All(t => texto.Contains(t));
        }

        /// <summary>
        /// Palabras del buscador: espacios dividen en términos (todos tienen que coincidir)
        /// y las comillas dobles delimitan un término que conserva sus espacios internos.
        /// "nombre completo" sin comillas busca las dos palabras por separado; con comillas
        /// busca el literal en esa opción.
        /// </summary>
        public static string[] Terminos(string textoNormalizado)
        {
            var términos = new List<string>();
            if (string.IsNullOrEmpty(textoNormalizado)) return términos.ToArray();

            //Las comillas tipográficas (autocorrección de Windows) cuentan igual que las rectas.
            string[] trozos = textoNormalizado.Replace('“', '"').Replace('”', '"').Split('"');
            for (int i = 0; i < trozos.Length; i++)
            {
                if (i % 2 == 1)
                {
                    // Runs of spaces inside a quoted literal collapse to one.
                    string literal = string.Join(" ", trozos[i].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                    if (literal.Length > 0) términos.Add(literal);
                }
                else
                {
                    términos.AddRange(trozos[i].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
            return términos.ToArray();
        }

        /// <summary>
        /// Pasa a minúsculas y quita marcas diacríticas: "Apellído" y "apellido" quedan
        /// igual y el buscador encuentra sin importar cómo el usuario escriba.
        /// El guion bajo también cuenta como separador y pasa a espacio.
        /// </summary>
        public static string Normalizar(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return string.Empty;
            // FormD splits "í" into "i" plus an accent mark; the mark is dropped below.
            var descompuesto = texto.ToLowerInvariant().Normalize(NormalizationForm.FormD);
            var sb = new StringBuilder(descompuesto.Length);
            foreach (char c in descompuesto)
            {
                if (char.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark)
                    sb.Append(c == '_' ? ' ' : c);
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }
        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string nombre = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nombre));
        }
        #endregion
    }
}
