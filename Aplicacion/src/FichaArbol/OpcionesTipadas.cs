using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace Aplicacion.FichaArbol
{
    /// <summary>Elección entre varios puntos de una lista. El valor que guarda el objeto es el del campo indicado en SelectedValuePath, no el objeto entero.</summary>
    public class OpcionCombo : OpcionFicha
    {
        /// <summary>Cargador de la lista; perezoso, así el combo siempre toma lo último en memoria.</summary>
        public Func<IEnumerable> Items { get; set; }
        /// <summary>
        /// The list is loaded again on every read, so anything that reads ItemsSource, such as
        /// ValorCombo, repeats the load each time.
        /// </summary>
        public IEnumerable ItemsSource => Items?.Invoke();

        /// <summary>Campo del elemento que se muestra.</summary>
        public string DisplayMemberPath { get; set; } = "Descripcion";
        /// <summary>Campo del elemento que se guarda.</summary>
        public string SelectedValuePath { get; set; } = "byteCodigo";

        /// <summary>Cuando no es nulo el combo se ve en varias columnas. Si es nulo es el de siempre.</summary>
        public List<ColumnaCombo> Columnas { get; set; }
        /// <summary>
        /// An empty column list counts the same as null: the combo shows as a simple one.
        /// </summary>
        public bool EsMultiColumna => Columnas != null && Columnas.Count > 0;
        public Visibility VisibleMultiColumna => EsMultiColumna ? Visibility.Visible : Visibility.Collapsed;
        public Visibility VisibleSimple => EsMultiColumna ? Visibility.Collapsed : Visibility.Visible;

        internal event EventHandler ListaCambiada;
        /// <summary>Avisa de que la lista ha cambiado.</summary>
        internal void NotificarListaCambiada() => ListaCambiada?.Invoke(this, EventArgs.Empty);

        internal event EventHandler FuenteCambiada;
        /// <summary>Además de tomar el objeto, avisa de que la fuente ha cambiado.</summary>
        public override void ConfigurarFuente(object objetoFuente)
        {
            base.ConfigurarFuente(objetoFuente);
            // The event fires after the base has taken the object, so a listener already reads the
            // new value.
            FuenteCambiada?.Invoke(this, EventArgs.Empty);
        }

        private Func<object> _crear;
        /// <summary>Crea un elemento nuevo y lo devuelve; si es nulo no se ve el botón de crear.</summary>
        public Func<object> Crear
        {
            get => _crear;
            set => _crear = value;
        }
        public Visibility VisibleCrear => _crear == null ? Visibility.Collapsed : Visibility.Visible;

        public string TextoCrear { get; set; } = "Crear nuevo";

        /// <summary>Valor tipado para un combo: si la propiedad elegida en SelectedValuePath es, por ejemplo, un int y el texto llega como "7", el SelectedValue no lo reconoce y el combo se queda vacío. Aquí el texto vuelve al tipo de la propiedad antes de devolverlo.</summary>
        public object ValorCombo
        {
            get
            {
                var v = Valor;
                // A blank or whitespace-only text counts as no selection, so the combo shows empty
                // and no conversion is tried.
                if (v == null || (v is string s && s.Trim().Length == 0))
                    return null;
                return ConvertirAlTipoDeLaLista(v);
            }
            set { Valor = value; OnPropertyChanged("ValorCombo"); }
        }

        /// <summary>Cuando el valor llega desde el objeto de la ficha (como texto) se entrega ya en el tipo de la propiedad de las opciones, para que el combo no se quede en blanco.</summary>
        protected override void NotificarValor()
        {
            base.NotificarValor();
            OnPropertyChanged("ValorCombo");
        }

        private object ConvertirAlTipoDeLaLista(object valor)
        {
            if (string.IsNullOrEmpty(SelectedValuePath))
                return valor;
            try
            {
                var lista = ItemsSource;
                if (lista == null)
                    return valor;
                // Only the first non-null element is inspected: its property type is taken as the
                // type of the whole list.
                foreach (var item in lista)
                {
                    if (item == null)
                        continue;
                    var prop = item.GetType().GetProperty(SelectedValuePath);
                    // If that element lacks the property, the value goes back unchanged instead of
                    // failing.
                    if (prop == null)
                        return valor;
                    var tipo = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                    // A value already of the right type is returned as is, so an int stored as an
                    // int is never converted.
                    if (tipo.IsInstanceOfType(valor))
                        return valor;
                    // The current culture is used, so "7" becomes 7 for an int property, and a
                    // decimal text is read with the local separator.
                    return Convert.ChangeType(valor, tipo, System.Globalization.CultureInfo.CurrentCulture);
                }
            }
            catch
            {
                // A text that will not convert, like "abc" for an int property, gives null, so the
                // combo shows nothing instead of throwing.
                return null;
            }
            // Reached when the list is empty or holds only nulls: the value is returned without
            // conversion.
            return valor;
        }
    }

    /// <summary>Un fichero o carpeta. La ruta se elige con la caja de "Comun" o se teclea a mano.</summary>
    public class OpcionRuta : OpcionFicha
    {
        /// <summary>Máscara de los ficheros.</summary>
        public string Filtro { get; set; }
        public bool EsCarpeta { get; set; }
        public bool SoloNombreFichero { get; set; }
    }

    /// <summary>Un control hecho a medida, que se crea la primera vez que hace falta.</summary>
    public class OpcionCustom : OpcionFicha
    {
        private FrameworkElement _control;
        /// <summary>Crea el control la primera vez que hace falta.</summary>
        public Func<FrameworkElement> CrearControl { get; set; }

        /// <summary>Este control no cabe al lado de la etiqueta: toma la linea entera, debajo.</summary>
        public bool AnchoCompleto { get; set; }
        public FrameworkElement Control
        {
            get
            {
                // The control is built once; later reads return the same instance even if
                // CrearControl is replaced.
                if (_control == null && CrearControl != null)
                {
                    _control = CrearControl.Invoke();
                    if (_control is IOpcionConCambios con)
                    {
                        // A change inside the control is passed up as a change of this option, so
                        // the form sees it as modified.
                        con.Cambiado += (s, e) => { OnPropertyChanged("EsModificada"); NotificarValorCambiado(); };
                        // A control created after the source was set would otherwise start without
                        // an object, so it gets the current one here.
                        if (ObjetoFuente != null)
                            con.ConfigurarFuente(ObjetoFuente);
                    }
                }
                return _control;
            }
        }
        private IOpcionConCambios ControlConCambios => _control as IOpcionConCambios;
        /// <summary>El control ya hecho, para quien necesite ponerle nombre o algo aparte; nunca lo crea.</summary>
        protected FrameworkElement ControlCreado => _control;
        /// <summary>
        /// The control holds its own data, so the option's Valor is not used.
        /// </summary>
        public override bool TieneValor => false;
        public override void ConfigurarFuente(object objetoFuente)
        {
            base.ConfigurarFuente(objetoFuente);
            // Before the control exists there is nothing to pass on; the control takes the object
            // when it is created.
            if (ControlConCambios != null)
                ControlConCambios.ConfigurarFuente(objetoFuente);
        }
        /// <summary>
        /// Without a control that tracks changes, this option never counts as modified.
        /// </summary>
        public override bool EsModificada => ControlConCambios != null && ControlConCambios.HayCambios;
        public override string EjecutarValidacion()
        {
            ErrorValidacion = ControlConCambios != null ? ControlConCambios.Validar() : null;
            return ErrorValidacion;
        }
    }

    /// <summary>Una imagen, de un artículo, de letras o la que sea. Se guarda en su opción el dibujo, como bytes.</summary>
    public class OpcionImagen : OpcionFicha
    {
        /// <summary>Límite de la imagen en Kb; 0 o nada, no limita.</summary>
        public int MaxKb { get; set; }

        public double AnchoPreview { get; set; } = 180;
        public double AltoPreview { get; set; } = 120;
        /// <summary>
        /// Propiedad is used as the file name, with "Imagen" when it is null.
        /// </summary>
        public string NombreFichero => Propiedad ?? "Imagen";

        /// <summary>Como bytes, que es como va y vuelve el programa; null si no tiene.</summary>
        public byte[] Imagen
        {
            // Anything stored in Valor that is not a byte array reads as null.
            get => Valor as byte[];
            set { Valor = value; OnPropertyChanged("Imagen"); }
        }
    }

    /// <summary>Un artículo.</summary>
    public class OpcionArticulo : OpcionFicha
    {
    }

    /// <summary>Un almacén.</summary>
    public class OpcionAlmacen : OpcionFicha
    {
    }

    /// <summary>Una persona, del tipo indicado en TipoPersona.</summary>
    public class OpcionPersona : OpcionFicha
    {
        public Globales.TipoPersona TipoPersona { get; set; } = Globales.TipoPersona.Trabajador;
    }

    /// <summary>Un botón cualquiera: no guarda nada en el objeto. Sirve, por ejemplo, para arreglar un valor por defecto.</summary>
    public class OpcionAccion : OpcionFicha
    {
        public string TextoBoton { get; set; }
        /// <summary>Qué hace: recibe el objeto que se está editando.</summary>
        public Action<object> Accion { get; set; }
        public override bool TieneValor => false;
    }

    /// <summary>Un aviso de solo lectura: avisar sin molestar. No guarda nada en el objeto.</summary>
    public class OpcionNota : OpcionFicha
    {
        public string Titulo { get; set; }
        public string Texto { get; set; }
        /// <summary>Avisa de verdad (amarillo) o solo informa (azul).</summary>
        public bool EsAviso { get; set; }
        public Visibility VisibleTitulo => string.IsNullOrEmpty(Titulo) ? Visibility.Collapsed : Visibility.Visible;
        public override bool TieneValor => false;
    }

    /// <summary>Se elige un objeto entero con un formulario al lado, y el texto que se ve lo da Descripcion.</summary>
    public class OpcionSeleccion : OpcionFicha
    {
        /// <summary>Abre el buscador y devuelve el elegido, o null si no se ha elegido nada.</summary>
        public Func<object> Seleccionar { get; set; }
        /// <summary>Lo que se ve junto al botón para el objeto dado. Si no está puesto, no se ve nada.</summary>
        public Func<object, string> Descripcion { get; set; }
        public string TextoBoton { get; set; } = "Seleccionar...";
        /// <summary>
        /// Descripcion is called on every read, with whatever Valor holds, including null.
        /// </summary>
        public string TextoDescripcion => Descripcion == null ? null : Descripcion(Valor);
    }

    /// <summary>Una fila de la tabla de tarifas: el número de la tarifa, su descripción y sus marcas.</summary>
    public class FilaTarifa : INotifyPropertyChanged
    {
        public int Numero { get; set; }
        public OpcionTexto Descripcion { get; set; }
        public OpcionCheck IvaIncluido { get; set; }
        public OpcionCheck ActualizacionAutomatica { get; set; }
        public OpcionCheck AplicarRecargo { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>Tabla de tarifas, cada una con su descripción, si el precio lleva el IVA incluido y si se actualiza sola.</summary>
    public class OpcionTablaTarifas : OpcionFicha
    {
        public Visibility VisibleActRecargo => ConActualizacionYRecargo ? Visibility.Visible : Visibility.Collapsed;
        public override bool TieneValor => false;
        public List<FilaTarifa> Filas { get; set; } = new List<FilaTarifa>();
        public bool ConActualizacionYRecargo { get; set; } = true;
    }

    /// <summary>Un cuadrante: las cabeceras arriba, y cada fila con su título a la izquierda y las celdas cada una de un tipo cualquiera. Cabe una marca un texto o un número, pero también una lista desplegable.</summary>
    public class OpcionTabla : OpcionFicha
    {
        public override bool TieneValor => false;
        public List<string> Encabezados { get; set; } = new List<string>();
        public List<FilaTabla> Filas { get; set; } = new List<FilaTabla>();
        public double AnchoTitulo { get; set; } = 150;
        public double AnchoCelda { get; set; } = 110;

        /// <summary>Todas las celdas: para anotarles quién las mira y ponerles el objeto, que no cuelgan de la ficha como las otras opciones.</summary>
        public IEnumerable<OpcionFicha> Celdas =>
            Filas.SelectMany(f => f.Celdas).Where(c => c != null);

        /// <summary>
        /// The grid takes part in quick entry if any cell does, or if any cell is required.
        /// </summary>
        public override bool EsEntradaRapida =>
            EntradaRapida || Celdas.Any(c => c.EntradaRapida || c.EsObligatorio);

        /// <summary>
        /// A required cell, or a cell with an error, keeps the grid visible even if the grid itself
        /// would be hidden.
        /// </summary>
        public override bool EsOculta =>
            base.EsOculta && !Celdas.Any(c => c.EsObligatorio || c.TieneErrorValidacion);

        /// <summary>Manda refrescar el estado a las celdas y avisa de los errores de las celdas.</summary>
        public override void RefrescarEstado()
        {
            // The cells do not hang from the form, so they only refresh when the grid passes it
            // on.
            base.RefrescarEstado();
            foreach (var celda in Celdas)
                celda.RefrescarEstado();
            OnPropertyChanged("ErroresCeldas");
            OnPropertyChanged("VisibleErroresCeldas");
        }

        /// <summary>Qué celdas están mal, indicando cuáles y por qué debajo del cuadrante.</summary>
        public string ErroresCeldas =>
            string.Join(Environment.NewLine,
                Celdas.Where(c => c.TieneErrorValidacion).Select(c => c.Etiqueta + ": " + c.ErrorValidacion));
        public Visibility VisibleErroresCeldas =>
            Celdas.Any(c => c.TieneErrorValidacion) ? Visibility.Visible : Visibility.Collapsed;
    }

    /// <summary>Una fila del cuadrante: su título y una opción por cada columna, en el orden de las columnas.</summary>
    public class FilaTabla
    {
        public string Titulo { get; set; }
        public List<OpcionFicha> Celdas { get; set; } = new List<OpcionFicha>();
    }

    /// <summary>Para enseñar un dato que calcula el programa y el usuario no toca: la cosecha neta, por ejemplo. Solo se lee y no cuenta en los cambios.</summary>
    public class OpcionSoloLectura : OpcionFicha
    {
        /// <summary>Cómo se escribe el valor, p. ej. Formato = "n2" para dos decimales. No se necesita si el valor ya es un texto.</summary>
        public string Formato { get; set; }
        /// <summary>Como se vería lo que trae el valor.</summary>
        public string Texto
        {
            get
            {
                var v = Valor;
                if (v == null)
                    return string.Empty;
                // The format is only applied to values that implement IFormattable; anything else
                // uses plain ToString.
                if (v is IFormattable f && !string.IsNullOrEmpty(Formato))
                    return f.ToString(Formato, System.Globalization.CultureInfo.CurrentCulture);
                return v.ToString();
            }
        }
        public OpcionSoloLectura()
        {
            // Set in the constructor, so a read-only value never marks the form as changed.
            IgnorarEnCambios = true;
        }
        /// <summary>Si el valor lo recalcula el programa hay que avisar para que se vea cambiado.</summary>
        public void Refrescar()
        {
            OnPropertyChanged("Texto");
        }
    }
}
