// Stands in for the Infragistics WPF masked inputs (namespace Infragistics.Controls.Editors): the base of the inputs.
// The input is a TextBox whose Value follows the text, parsed to ValueType, and whose text follows the Value.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Infragistics.Controls.Editors
{
    public enum InputMaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth }

    public class ValueInput : TextBox
    {
        private bool _sincronizando;

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(object), typeof(ValueInput),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, null, false, UpdateSourceTrigger.PropertyChanged));

        public static readonly DependencyProperty ValueTypeProperty = DependencyProperty.Register(
            "ValueType", typeof(Type), typeof(ValueInput), new FrameworkPropertyMetadata(typeof(string), OnFormatoChanged));

        public static readonly DependencyProperty FormatProperty = DependencyProperty.Register(
            "Format", typeof(string), typeof(ValueInput), new FrameworkPropertyMetadata(null, OnFormatoChanged));

        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register(
            "Mask", typeof(string), typeof(ValueInput), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty NullTextProperty = DependencyProperty.Register(
            "NullText", typeof(string), typeof(ValueInput), new FrameworkPropertyMetadata(string.Empty));

        public object Value { get => GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public Type ValueType { get => (Type)GetValue(ValueTypeProperty); set => SetValue(ValueTypeProperty, value); }
        public string Format { get => (string)GetValue(FormatProperty); set => SetValue(FormatProperty, value); }
        public string Mask { get => (string)GetValue(MaskProperty); set => SetValue(MaskProperty, value); }
        public string NullText { get => (string)GetValue(NullTextProperty); set => SetValue(NullTextProperty, value); }

        /// <summary>Nombre del tipo del valor ("Decimal", "System.Int32", ...).</summary>
        public string ValueTypeName
        {
            get => ValueType?.FullName;
            set => ValueType = value == null ? null : (Type.GetType(value) ?? Type.GetType("System." + value));
        }


        public event EventHandler ValueChanged;

        /// <summary>El valor que tenía al recibir el foco.</summary>
        public object OriginalValue { get; private set; }

        /// <summary>El texto escrito; en modo Raw, sin los literales de la máscara (solo letras y dígitos).</summary>
        public string GetText(InputMaskMode mode)
        {
            var texto = Text ?? string.Empty;
            if (mode == InputMaskMode.IncludeLiterals || mode == InputMaskMode.IncludeBoth || string.IsNullOrEmpty(Mask)) return texto;
            var sb = new System.Text.StringBuilder();
            foreach (var c in texto) if (char.IsLetterOrDigit(c)) sb.Append(c);
            return sb.ToString();
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            if (e.OldFocus == null || !IsAncestorOf(e.OldFocus as DependencyObject ?? this)) OriginalValue = Value;
        }

        public ValueInput()
        {
            TextChanged += (s, e) => TextoAValor();
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (!IsKeyboardFocusWithin)
            {
                GetBindingExpression(ValueProperty)?.UpdateSource();
                ValorATexto();
            }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((ValueInput)d).OnValueChanged(e.OldValue, e.NewValue);

        protected virtual void OnValueChanged(object oldValue, object newValue)
        {
            if (!_sincronizando)
                ValorATexto();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private static void OnFormatoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((ValueInput)d).ValorATexto();

        protected virtual string ValorComoTexto(object valor)
        {
            if (valor == null || valor == DBNull.Value) return string.Empty;
            var cultura = CultureInfo.CurrentCulture;
            if (!IsKeyboardFocusWithin && !string.IsNullOrEmpty(Format) && valor is IFormattable f)
                return f.ToString(Format, cultura);
            return Convert.ToString(valor, cultura);
        }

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

    public class XamMaskedInput : ValueInput
    {
    }

    public class XamNumericInput : XamMaskedInput
    {
        static XamNumericInput()
        {
            ValueTypeProperty.OverrideMetadata(typeof(XamNumericInput), new FrameworkPropertyMetadata(typeof(double)));
            TextAlignmentProperty.OverrideMetadata(typeof(XamNumericInput), new FrameworkPropertyMetadata(TextAlignment.Right));
        }
    }

    public class XamCurrencyInput : XamNumericInput
    {
        static XamCurrencyInput()
        {
            ValueTypeProperty.OverrideMetadata(typeof(XamCurrencyInput), new FrameworkPropertyMetadata(typeof(decimal)));
        }
    }
}
