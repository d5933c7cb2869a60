// Stands in for the Infragistics WPF editors (namespace Infragistics.Windows.Editors): the base of the value editors.
// The editor is a TextBox whose Value follows the text, parsed to ValueType, and whose text follows the Value.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Infragistics.Windows.Editors
{
    /// <summary>
    /// Keeps Value and Text in step in both directions. A text change is parsed by TextoComoValor
    /// into Value through TextoAValor, and unparsable text leaves Value as it was. A Value change
    /// is formatted by ValorComoTexto into Text through ValorATexto. The shared _sincronizando flag
    /// stops each direction from re-entering the other. Gaining focus starts edit mode and keeps
    /// OriginalValue; losing it ends edit mode, accepting changes, and reformats with Format. The
    /// subclasses mostly change the default ValueType. This stub's ValueEditor derives from
    /// TextBox, unlike Infragistics, whose ValueEditor derives from Control.
    /// </summary>
    public class ValueEditor : TextBox
    {
        private bool _sincronizando;
        private bool _edicionCancelada;

        /// <summary>El editor o algo dentro de él tiene el foco del teclado.</summary>
        public bool IsFocusWithin => IsKeyboardFocusWithin;

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(object), typeof(ValueEditor),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, null, false, UpdateSourceTrigger.PropertyChanged));

        public static readonly DependencyProperty ValueTypeProperty = DependencyProperty.Register(
            "ValueType", typeof(Type), typeof(ValueEditor), new FrameworkPropertyMetadata(typeof(string), OnFormatoChanged));

        public static readonly DependencyProperty FormatProperty = DependencyProperty.Register(
            "Format", typeof(string), typeof(ValueEditor), new FrameworkPropertyMetadata(null, OnFormatoChanged));

        /// <summary>
        /// NullText is stored but never read in this stub, so a null value shows as empty text.
        /// Infragistics editors instead display NullText when the value is null.
        /// </summary>
        public static readonly DependencyProperty NullTextProperty = DependencyProperty.Register(
            "NullText", typeof(string), typeof(ValueEditor), new FrameworkPropertyMetadata(string.Empty));

        public static readonly DependencyProperty ValueConstraintProperty = DependencyProperty.Register(
            "ValueConstraint", typeof(ValueConstraint), typeof(ValueEditor), new FrameworkPropertyMetadata(null, OnValueConstraintChanged));

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
            "ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(ValueEditor));

        public static readonly RoutedEvent EditModeStartingEvent = EventManager.RegisterRoutedEvent(
            "EditModeStarting", RoutingStrategy.Bubble, typeof(EventHandler<Events.EditModeStartingEventArgs>), typeof(ValueEditor));

        public static readonly RoutedEvent EditModeStartedEvent = EventManager.RegisterRoutedEvent(
            "EditModeStarted", RoutingStrategy.Bubble, typeof(EventHandler<Events.EditModeStartedEventArgs>), typeof(ValueEditor));

        public static readonly RoutedEvent EditModeEndingEvent = EventManager.RegisterRoutedEvent(
            "EditModeEnding", RoutingStrategy.Bubble, typeof(EventHandler<Events.EditModeEndingEventArgs>), typeof(ValueEditor));

        public static readonly RoutedEvent EditModeEndedEvent = EventManager.RegisterRoutedEvent(
            "EditModeEnded", RoutingStrategy.Bubble, typeof(EventHandler<Events.EditModeEndedEventArgs>), typeof(ValueEditor));

        public object Value { get => GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public Type ValueType { get => (Type)GetValue(ValueTypeProperty); set => SetValue(ValueTypeProperty, value); }
        public string Format { get => (string)GetValue(FormatProperty); set => SetValue(FormatProperty, value); }
        public string NullText { get => (string)GetValue(NullTextProperty); set => SetValue(NullTextProperty, value); }
        public ValueConstraint ValueConstraint { get => (ValueConstraint)GetValue(ValueConstraintProperty); set => SetValue(ValueConstraintProperty, value); }

        /// <summary>Nombre del tipo del valor ("Decimal", "System.Int32", ...).</summary>
        public string ValueTypeName
        {
            get => ValueType?.FullName;
            set => ValueType = value == null ? null : (Type.GetType(value) ?? Type.GetType("System." + value));
        }

        public bool IsInEditMode { get; private set; }

        public object OriginalValue { get; private set; }

        public string DisplayText => Text;

        public event RoutedPropertyChangedEventHandler<object> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        public event EventHandler<Events.EditModeStartingEventArgs> EditModeStarting
        {
            add { AddHandler(EditModeStartingEvent, value); }
            remove { RemoveHandler(EditModeStartingEvent, value); }
        }

        public event EventHandler<Events.EditModeStartedEventArgs> EditModeStarted
        {
            add { AddHandler(EditModeStartedEvent, value); }
            remove { RemoveHandler(EditModeStartedEvent, value); }
        }

        public event EventHandler<Events.EditModeEndingEventArgs> EditModeEnding
        {
            add { AddHandler(EditModeEndingEvent, value); }
            remove { RemoveHandler(EditModeEndingEvent, value); }
        }

        public event EventHandler<Events.EditModeEndedEventArgs> EditModeEnded
        {
            add { AddHandler(EditModeEndedEvent, value); }
            remove { RemoveHandler(EditModeEndedEvent, value); }
        }

        private string _textoAnterior = string.Empty;

        /// <summary>Se lanza cuando cambia el texto, con el texto anterior y el nuevo.</summary>
        public new event RoutedPropertyChangedEventHandler<string> TextChanged;

        public ValueEditor()
        {
            AddHandler(TextBoxBase.TextChangedEvent, new TextChangedEventHandler((s, e) =>
            {
                if (!ReferenceEquals(e.OriginalSource, this)) return;
                TextoAValor();
                var anterior = _textoAnterior;
                _textoAnterior = Text ?? string.Empty;
                TextChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<string>(anterior, _textoAnterior));
            }));
        }

        public bool StartEditMode()
        {
            if (IsInEditMode) return true;
            var inicio = new Events.EditModeStartingEventArgs(this) { RoutedEvent = EditModeStartingEvent, Source = this };
            RaiseEvent(inicio);
            if (inicio.Cancel)
            {
                // Sin modo de edición no se admite escribir hasta que vuelva a tener el foco.
                _edicionCancelada = true;
                return false;
            }
            IsInEditMode = true;
            OriginalValue = Value;
            RaiseEvent(new Events.EditModeStartedEventArgs(this) { RoutedEvent = EditModeStartedEvent, Source = this });
            return true;
        }

        public void EndEditMode(bool acceptChanges, bool force)
        {
            if (!IsInEditMode) return;
            var fin = new Events.EditModeEndingEventArgs(this, acceptChanges) { RoutedEvent = EditModeEndingEvent, Source = this };
            RaiseEvent(fin);
            if (fin.Cancel && !force) return;
            acceptChanges = fin.AcceptChanges;
            if (!acceptChanges)
            {
                var enlace = GetBindingExpression(ValueProperty);
                if (enlace != null && enlace.ParentBinding.UpdateSourceTrigger == UpdateSourceTrigger.Explicit) enlace.UpdateTarget();
                else Value = OriginalValue;
            }
            else
                GetBindingExpression(ValueProperty)?.UpdateSource();
            IsInEditMode = false;
            RaiseEvent(new Events.EditModeEndedEventArgs(this, !acceptChanges) { RoutedEvent = EditModeEndedEvent, Source = this });
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            StartEditMode();
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            if (_edicionCancelada) e.Handled = true;
            base.OnPreviewTextInput(e);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (_edicionCancelada && (e.Key == Key.Back || e.Key == Key.Delete)) e.Handled = true;
            base.OnPreviewKeyDown(e);
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (!IsKeyboardFocusWithin) _edicionCancelada = false;
            if (!IsKeyboardFocusWithin)
            {
                EndEditMode(true, false);
                ValorATexto();
            }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var editor = (ValueEditor)d;
            editor.OnValueChanged(e.OldValue, e.NewValue);
        }

        protected virtual void OnValueChanged(object oldValue, object newValue)
        {
            if (!_sincronizando)
                ValorATexto();
            RaiseEvent(new RoutedPropertyChangedEventArgs<object>(oldValue, newValue, ValueChangedEvent));
        }

        private static void OnFormatoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((ValueEditor)d).ValorATexto();

        private static void OnValueConstraintChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is ValueConstraint vc && vc.MaxLength.HasValue)
                ((ValueEditor)d).MaxLength = vc.MaxLength.Value;
        }

        /// <summary>Texto que muestra el valor: con Format si el valor lo admite.</summary>
        protected virtual string ValorComoTexto(object valor)
        {
            if (valor == null || valor == DBNull.Value) return string.Empty;
            var cultura = CultureInfo.CurrentCulture;
            if (!IsKeyboardFocusWithin && !string.IsNullOrEmpty(Format) && valor is IFormattable f)
                return f.ToString(Format, cultura);
            return Convert.ToString(valor, cultura);
        }

        /// <summary>Convierte el texto al tipo del valor; devuelve false si no se puede.</summary>
        protected virtual bool TextoComoValor(string texto, out object valor)
        {
            valor = null;
            var tipo = ValueType ?? typeof(string);
            var subyacente = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (string.IsNullOrEmpty(texto))
                return true;
            if (subyacente == typeof(string) || subyacente == typeof(object))
            {
                valor = texto;
                return true;
            }
            try
            {
                var cultura = CultureInfo.CurrentCulture;
                if (subyacente == typeof(DateTime))
                    valor = DateTime.Parse(texto, cultura);
                else if (subyacente.IsEnum)
                    valor = Enum.Parse(subyacente, texto, true);
                else
                    valor = Convert.ChangeType(texto.Replace(cultura.NumberFormat.CurrencySymbol, string.Empty).Trim(), subyacente, cultura);
                return true;
            }
            catch (FormatException) { return false; }
            catch (InvalidCastException) { return false; }
            catch (OverflowException) { return false; }
        }

        private void TextoAValor()
        {
            if (_sincronizando) return;
            _sincronizando = true;
            try
            {
                // Un texto que no se puede convertir deja el valor como estaba.
                if (TextoComoValor(Text, out var valor) && !Equals(valor, Value))
                    SetCurrentValue(ValueProperty, valor);
            }
            finally { _sincronizando = false; }
        }

        protected void ValorATexto()
        {
            if (_sincronizando) return;
            _sincronizando = true;
            try
            {
                var texto = ValorComoTexto(Value);
                if (Text != texto) SetCurrentValue(TextProperty, texto);
            }
            finally { _sincronizando = false; }
        }
    }

    public class TextEditorBase : ValueEditor
    {
    }

    public class XamTextEditor : TextEditorBase
    {
    }

    public class XamMaskedEditor : TextEditorBase
    {
        /// <summary>
        /// Mask is only stored in this stub and never shapes or limits the input. Infragistics's
        /// masked editor applies the mask to what can be typed and how it is shown.
        /// </summary>
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register(
            "Mask", typeof(string), typeof(XamMaskedEditor), new FrameworkPropertyMetadata(null));

        public string Mask { get => (string)GetValue(MaskProperty); set => SetValue(MaskProperty, value); }
    }

    public class XamNumericEditor : XamMaskedEditor
    {
        static XamNumericEditor()
        {
            ValueTypeProperty.OverrideMetadata(typeof(XamNumericEditor), new FrameworkPropertyMetadata(typeof(double)));
            TextAlignmentProperty.OverrideMetadata(typeof(XamNumericEditor), new FrameworkPropertyMetadata(TextAlignment.Right));
        }
    }

    public class XamCurrencyEditor : XamNumericEditor
    {
        static XamCurrencyEditor()
        {
            ValueTypeProperty.OverrideMetadata(typeof(XamCurrencyEditor), new FrameworkPropertyMetadata(typeof(decimal)));
        }
    }

    public class XamDateTimeEditor : XamMaskedEditor
    {
        static XamDateTimeEditor()
        {
            ValueTypeProperty.OverrideMetadata(typeof(XamDateTimeEditor), new FrameworkPropertyMetadata(typeof(DateTime)));
        }

        public DateTime? DateValue
        {
            get => Value is DateTime d ? d : (DateTime?)null;
            set => Value = value;
        }
    }

    /// <summary>Restricciones del valor del editor.</summary>
    public class ValueConstraint : DependencyObject
    {
        /// <summary>
        /// This stub's constraint carries only MaxLength, copied to the TextBox's MaxLength.
        /// Infragistics's ValueConstraint also holds value ranges, a pattern and other rules that
        /// the editor checks.
        /// </summary>
        public int? MaxLength { get; set; }
    }
}

namespace Infragistics.Windows.Editors
{
    /// <summary>Editor de casilla: muestra una CheckBox cuyo estado es el valor (bool o null).</summary>
    public class XamCheckEditor : ValueEditor
    {
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register(
            "IsChecked", typeof(bool?), typeof(XamCheckEditor),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) =>
            {
                var c = (XamCheckEditor)d;
                if (!Equals(c.Value, e.NewValue)) c.SetCurrentValue(ValueProperty, e.NewValue);
            }));

        static XamCheckEditor()
        {
            ValueTypeProperty.OverrideMetadata(typeof(XamCheckEditor), new FrameworkPropertyMetadata(typeof(bool)));
            var casilla = new FrameworkElementFactory(typeof(CheckBox));
            casilla.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Center);
            casilla.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
            casilla.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsChecked") { RelativeSource = RelativeSource.TemplatedParent, Mode = BindingMode.TwoWay });
            casilla.SetBinding(IsEnabledProperty, new Binding("IsReadOnly") { RelativeSource = RelativeSource.TemplatedParent, Converter = new Negar() });
            TemplateProperty.OverrideMetadata(typeof(XamCheckEditor), new FrameworkPropertyMetadata(new ControlTemplate(typeof(XamCheckEditor)) { VisualTree = casilla }));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(XamCheckEditor), new FrameworkPropertyMetadata(typeof(XamCheckEditor)));
        }

        public bool? IsChecked { get => (bool?)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }

        protected override void OnValueChanged(object oldValue, object newValue)
        {
            var estado = newValue == null || newValue == DBNull.Value ? (bool?)null : Convert.ToBoolean(newValue, CultureInfo.CurrentCulture);
            if (!Equals(IsChecked, estado)) SetCurrentValue(IsCheckedProperty, estado);
            base.OnValueChanged(oldValue, newValue);
        }

        private sealed class Negar : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool b && b);
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool b && b);
        }
    }
}
