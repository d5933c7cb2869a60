using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Infragistics.Controls.Editors;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Desplegable de varias columnas de la aplicación: busca por el campo FilterFieldSearch,
    /// muestra TextSearch, deja elegir varios elementos con AllowMultipleSelection y lanza
    /// RelayCommand (con CommandParameter) al cambiar la selección.
    /// </summary>
    public class UGMultiColum : XamMultiColumnComboEditor
    {
        public static readonly DependencyProperty AllowMultipleSelectionProperty = DependencyProperty.Register(
            "AllowMultipleSelection", typeof(bool), typeof(UGMultiColum), new PropertyMetadata(false));
        public static readonly DependencyProperty FilterFieldSearchProperty = DependencyProperty.Register(
            "FilterFieldSearch", typeof(string), typeof(UGMultiColum), new PropertyMetadata(null));
        public static readonly DependencyProperty TextSearchProperty = DependencyProperty.Register(
            "TextSearch", typeof(string), typeof(UGMultiColum), new PropertyMetadata(null));
        public static readonly DependencyProperty MinDropDownWidthProperty = DependencyProperty.Register(
            "MinDropDownWidth", typeof(double), typeof(UGMultiColum), new PropertyMetadata(0d));
        public static readonly DependencyProperty MaxDropDownWidthProperty = DependencyProperty.Register(
            "MaxDropDownWidth", typeof(double), typeof(UGMultiColum), new PropertyMetadata(double.PositiveInfinity));
        public static readonly DependencyProperty ValueToColumnIndexProperty = DependencyProperty.Register(
            "ValueToColumnIndex", typeof(int), typeof(UGMultiColum), new PropertyMetadata(-1));
        public static readonly DependencyProperty RelayCommandProperty = DependencyProperty.Register(
            "RelayCommand", typeof(ICommand), typeof(UGMultiColum), new PropertyMetadata(null));
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register(
            "CommandParameter", typeof(object), typeof(UGMultiColum), new PropertyMetadata(null));
        public static readonly DependencyProperty DropdownWidthModeProperty = DependencyProperty.Register(
            "DropdownWidthMode", typeof(string), typeof(UGMultiColum), new PropertyMetadata(null));

        public UGMultiColum()
        {
            SelectionChanged += UGMultiColum_SelectionChanged;
        }

        public bool AllowMultipleSelection { get => (bool)GetValue(AllowMultipleSelectionProperty); set => SetValue(AllowMultipleSelectionProperty, value); }

        /// <summary>Campo de los elementos por el que se busca lo que se escribe.</summary>
        public string FilterFieldSearch { get => (string)GetValue(FilterFieldSearchProperty); set => SetValue(FilterFieldSearchProperty, value); }

        /// <summary>Campo de los elementos que se muestra como texto del elemento elegido.</summary>
        public string TextSearch { get => (string)GetValue(TextSearchProperty); set => SetValue(TextSearchProperty, value); }

        public double MinDropDownWidth { get => (double)GetValue(MinDropDownWidthProperty); set => SetValue(MinDropDownWidthProperty, value); }
        public double MaxDropDownWidth { get => (double)GetValue(MaxDropDownWidthProperty); set => SetValue(MaxDropDownWidthProperty, value); }

        /// <summary>Columna de la que sale el valor, si no hay ValuePath.</summary>
        public int ValueToColumnIndex { get => (int)GetValue(ValueToColumnIndexProperty); set => SetValue(ValueToColumnIndexProperty, value); }

        /// <summary>Orden que se lanza al cambiar la selección.</summary>
        public ICommand RelayCommand { get => (ICommand)GetValue(RelayCommandProperty); set => SetValue(RelayCommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public string DropdownWidthMode { get => (string)GetValue(DropdownWidthModeProperty); set => SetValue(DropdownWidthModeProperty, value); }

        /// <summary>Campo de los elementos que da el valor (SelectedValuePath).</summary>
        public string ValuePath
        {
            get { return SelectedValuePath; }
            set { SelectedValuePath = value; }
        }

        /// <summary>El valor del elemento elegido; al asignarlo se elige el elemento con ese valor.</summary>
        public object Value
        {
            get { return SelectedValue; }
            set { SelectedValue = value; }
        }

        /// <summary>El texto del elemento elegido (campo TextSearch o DisplayMemberPath).</summary>
        public string Text
        {
            get
            {
                var campo = TextSearch ?? DisplayMemberPath;
                var item = SelectedItem;
                if (item == null) return string.Empty;
                if (string.IsNullOrEmpty(campo)) return item.ToString();
                return TypeDescriptor.GetProperties(item)[campo]?.GetValue(item)?.ToString() ?? string.Empty;
            }
        }

        /// <summary>Cierto si, con selección múltiple, están elegidos todos los elementos.</summary>
        public bool IsSelectedAllValues
        {
            get
            {
                var total = ItemsSource?.Cast<object>().Count() ?? 0;
                return total > 0 && SelectedItems.Count == total;
            }
        }

        /// <summary>Elige el primer elemento cuyo campo de búsqueda (o de texto) es el texto dado.</summary>
        public void SetText(string texto)
        {
            var campo = FilterFieldSearch ?? TextSearch ?? DisplayMemberPath;
            SelectedItem = (ItemsSource ?? Enumerable.Empty<object>()).Cast<object>().FirstOrDefault(o =>
                string.Equals(string.IsNullOrEmpty(campo) ? o?.ToString() : TypeDescriptor.GetProperties(o)[campo]?.GetValue(o)?.ToString(), texto));
        }

        /// <summary>Pone el foco en el desplegable.</summary>
        public void Foco()
        {
            Focus();
            Keyboard.Focus(this);
        }

        private void UGMultiColum_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comando = RelayCommand;
            var parametro = CommandParameter ?? SelectedItem;
            if (comando != null && comando.CanExecute(parametro))
            {
                comando.Execute(parametro);
            }
        }
    }
}
