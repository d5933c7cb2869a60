using Infragistics.Windows.DataPresenter;
using System.ComponentModel;
using System.Windows;

namespace Aplicacion.Clases
{
    /// <summary>
    /// Representa un ítem en el columnchooser, wrapper de Field con propiedad IsVisible para binding bidireccional
    /// </summary>
    public class ColumnChooserItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Visibility is read once here. Later changes to Field.Visibility do not update IsVisible.
        /// </summary>
        public ColumnChooserItem(Field field, int originalIndex)
        {
            this.Field = field;
            // Uses the field name when the label is null, so the list always has some text to
            // show.
            this.Label = field.Label?.ToString() ?? field.Name;
            this.Name = field.Name;
            this.OriginalIndex = originalIndex;
            this._isVisible = field.Visibility == Visibility.Visible;
        }

        public Field Field { get; }

        public string Label { get; }

        public string Name { get; }

        public int OriginalIndex { get; }

        // Campo privado para el estado visible/invisible
        private bool _isVisible;

        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                // Notifies only on a real change, so assigning the same value does not fire
                // PropertyChanged.
                if (_isVisible != value)
                {
                    _isVisible = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsVisible)));
                }
            }
        }

        // Implementación de INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
