using BelteFen;
using Aplicacion.FichaArbol;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Aplicacion.Controls.FiltrosPerfil
{
    /// <summary>
    /// Campo filtrable de un perfil: extiende el CampoFiltroDef de catálogo con
    /// el origen de sus valores (para los combos) y con el estado de UI que el
    /// formulario necesita (si ya viene fijado y su etiqueta compacta).
    /// </summary>
    public class CampoFiltro : CampoFiltroDef
    {
        /// <summary>Propiedad del objeto de las Items que aporta la clave del filtro.</summary>
        public string ValuePath { get; set; } = "Codigo";

        /// <summary>
        /// Propiedad del objeto de las Items cuyo valor se muestra: la descripción.
        /// </summary>
        public string DisplayPath { get; set; } = "Descripcion";

        /// <summary>
        /// Fuente de valores de un filtro de combo: la misma que alimenta el
        /// combobox del campo.
        /// </summary>
        public Func<IEnumerable> Items { get; set; }

        /// <summary>
        /// Fijado por la aplicación (no editable).
        /// </summary>
        public bool Fijo { get; set; }

        /// <summary>Etiqueta compacta que muestra la cabecera de los criterios activos.</summary>
        public string EtiquetaCorta { get; set; }

        /// <summary>Texto de búsqueda del panel lateral: la etiqueta, los sinónimos
        /// y la clave.</summary>
        public string TextoBusqueda
        {
            get
            {
                // Empty parts are dropped before joining so no stray separators reach the
                // normalized search text.
                return OpcionFicha.Normalizar(string.Join(" ",
                    new[] { Etiqueta, base.Keywords, Clave }.Where(t => !string.IsNullOrEmpty(t))));
            }
        }

        /// <summary>
        /// Opciones disponibles de un combo, con la misma forma "clave - descripción"
        /// que muestra el combobox (las claves no numéricas incluyen la clave en el
        /// texto, para poder localizarlas). Proyecta cada ítem solo por reflexión:
        /// así el mismo código sirve a cualquier origen.
        /// </summary>
        public List<ElementoFiltro> Elementos()
        {
            var lista = new List<ElementoFiltro>();
            // Items is invoked on each call, so the list reflects the current source; a null
            // delegate or null result yields an empty list.
            var origen = Items?.Invoke();
            if (origen == null) return lista;

            foreach (var item in origen)
            {
                if (item == null) continue;
                var valor = Leer(item, ValuePath);
                var texto = Leer(item, DisplayPath);
                // An item without a readable key cannot be filtered on, so it is skipped; a
                // missing description falls back to the key text instead.
                if (valor == null) continue;

                // The key is formatted with the invariant culture so a decimal or number renders
                // the same regardless of the user's locale, e.g. 1.5 stays "1.5" rather than
                // "1,5".
                var clave = Convert.ToString(valor, CultureInfo.InvariantCulture);
                var descripcion = texto != null ? texto.ToString() : clave;
                lista.Add(new ElementoFiltro(clave,
                    ClaveNumerica ? descripcion : clave + " - " + descripcion));
            }
            return lista;
        }

        /// <summary>
        /// Deduce si la clave es numérica a partir del tipo de la propiedad ValuePath
        /// del primer ítem no nulo de las Items.
        /// </summary>
        public void DeducirClaveNumerica()
        {
            var origen = Items?.Invoke();
            if (origen == null) return;

            foreach (var item in origen)
            {
                if (item == null) continue;
                // Only the first non-null item decides; if it lacks the ValuePath property,
                // ClaveNumerica is left unchanged and no later item is examined.
                var propiedad = item.GetType().GetProperty(ValuePath);
                if (propiedad == null) return;

                // Nullable keys such as int? count by their underlying type, so they are numeric
                // too.
                var tipo = Nullable.GetUnderlyingType(propiedad.PropertyType)
                           ?? propiedad.PropertyType;
                // Only integral types and decimal count as numeric; double, float and unsigned
                // types other than byte do not.
                ClaveNumerica = tipo == typeof(byte) || tipo == typeof(short) ||
                                tipo == typeof(int) || tipo == typeof(long) ||
                                tipo == typeof(decimal);
                return;
            }
        }

        private static object Leer(object item, string propiedad)
        {
            // An empty or null path reads as no value, which makes Elementos skip the item or use
            // the key as description.
            if (string.IsNullOrEmpty(propiedad)) return null;
            var p = item.GetType().GetProperty(propiedad);
            // Looked up on the runtime type of each item, so a source can mix item types; a
            // missing property returns null.
            return p?.GetValue(item);
        }
    }

    /// <summary>
    /// Una opción de un filtro de combo ("clave - descripción"), marcable para el
    /// filtro de varias posiciones.
    /// </summary>
    public class ElementoFiltro : INotifyPropertyChanged
    {
        private string _normalizado;
        private bool _marcado;

        public ElementoFiltro(string clave, string texto)
        {
            Clave = clave;
            Texto = texto;
        }

        public string Clave { get; private set; }

        public string Texto { get; private set; }

        /// <summary>Texto normalizado para emparejarlo con la búsqueda del lateral,
        /// calculado una sola vez.</summary>
        public string TextoNormalizado
        {
            // Texto never changes after construction, so the normalized form is cached on first
            // read.
            get { return _normalizado ?? (_normalizado = OpcionFicha.Normalizar(Texto)); }
        }

        /// <summary>Marca de la opción en el filtro de varias posiciones.</summary>
        public bool Marcado
        {
            get { return _marcado; }
            set
            {
                // Setting the same value raises no notifications, which avoids redundant handlers
                // when a whole list is reset.
                if (_marcado == value) return;
                _marcado = value;
                OnPropertyChanged();
                // Cambiado fires after PropertyChanged, once the binding already sees the new
                // mark.
                Cambiado?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Aviso al marcar o desmarcar la opción.</summary>
        public event EventHandler Cambiado;

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string nombre = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nombre));
        }
    }

    /// <summary>
    /// Catálogo de campos filtrables de un perfil, con el campo del texto buscado
    /// general aparte.
    /// </summary>
    public class CatalogoFiltros
    {
        /// <summary>
        /// El campo del texto buscado general.
        /// </summary>
        public CampoFiltro Texto { get; set; }

        /// <summary>Localiza un campo por su clave, sin distinguir mayúsculas.</summary>
        public CampoFiltro Buscar(string clave)
        {
            if (clave == null) return null;
            // The general text field is checked first, so it wins over a field in Campos with the
            // same key.
            if (Texto != null && string.Equals(Texto.Clave, clave, StringComparison.OrdinalIgnoreCase))
            {
                return Texto;
            }
            return Campos.FirstOrDefault(c => string.Equals(c.Clave, clave, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Construye un campo filtrable a partir de una opción de la ficha. Devuelve
        /// null si el tipo de la opción no es filtrable.
        /// </summary>
        public static CampoFiltro Desde(OpcionFicha opcion,
            IDictionary<string, string> etiquetasCortas = null)
        {
            string corta;
            var campo = new CampoFiltro
            {
                Clave = opcion.Propiedad,
                Etiqueta = opcion.Etiqueta,
                Ayuda = opcion.Ayuda,
                Keywords = opcion.Keywords,
                EtiquetaCorta = etiquetasCortas != null && etiquetasCortas.TryGetValue(opcion.Propiedad, out corta) ? corta : null
            };

            // Combo is tested first; if an option type derives from another listed here, the
            // earlier test decides its kind.
            if (opcion is OpcionCombo combo)
            {
                campo.Tipo = TipoCampoFiltro.Lista;
                campo.Items = combo.Items;
                campo.ValuePath = combo.SelectedValuePath;
                campo.DisplayPath = combo.DisplayMemberPath;
                // Must run after Items and ValuePath are set, because it reads both to decide how
                // Elementos formats each option.
                campo.DeducirClaveNumerica();
                return campo;
            }
            if (opcion is OpcionFecha) { campo.Tipo = TipoCampoFiltro.Fecha; return campo; }
            if (opcion is OpcionCheck) { campo.Tipo = TipoCampoFiltro.SiNo; return campo; }
            if (opcion is OpcionNumero) { campo.Tipo = TipoCampoFiltro.Numero; return campo; }
            if (opcion is OpcionTexto) { campo.Tipo = TipoCampoFiltro.Texto; return campo; }
            return null;
        }

        /// <summary>Campos filtrables (sin incluir Texto).</summary>
        public List<CampoFiltro> Campos { get; } = new List<CampoFiltro>();
    }
}
