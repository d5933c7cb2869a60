// Stands in for the Infragistics WPF date input (namespace Infragistics.Controls.Editors): XamDateTimeInput.
// A masked input whose value is a date, with a drop-down calendar (F4 or Alt+Down) that sets the date picked.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Infragistics.Controls.Editors
{
    public class XamDateTimeInput : XamMaskedInput
    {
        private readonly Popup _popup;
        private readonly Calendar _calendario;

        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register(
            "IsDropDownOpen", typeof(bool), typeof(XamDateTimeInput), new FrameworkPropertyMetadata(false, (d, e) => ((XamDateTimeInput)d).AbrirCerrar((bool)e.NewValue)));

        static XamDateTimeInput()
        {
            ValueTypeProperty.OverrideMetadata(typeof(XamDateTimeInput), new FrameworkPropertyMetadata(typeof(DateTime)));
        }

        public XamDateTimeInput()
        {
            _calendario = new Calendar();
            _calendario.SelectedDatesChanged += (s, e) =>
            {
                if (_calendario.SelectedDate.HasValue && IsDropDownOpen)
                {
                    var hora = DateValue?.TimeOfDay ?? TimeSpan.Zero;
                    Value = _calendario.SelectedDate.Value.Date + hora;
                    IsDropDownOpen = false;
                }
            };
            _popup = new Popup { Child = _calendario, PlacementTarget = this, Placement = PlacementMode.Bottom, StaysOpen = false };
            _popup.Closed += (s, e) => SetCurrentValue(IsDropDownOpenProperty, false);
        }

        /// <summary>El valor como fecha; null cuando no hay fecha.</summary>
        public DateTime? DateValue
        {
            get => Value is DateTime d ? d : (DateTime?)null;
            set => Value = value;
        }

        public bool IsDropDownOpen { get => (bool)GetValue(IsDropDownOpenProperty); set => SetValue(IsDropDownOpenProperty, value); }

        public event EventHandler DropDownOpened;
        public event EventHandler DropDownClosed;

        private void AbrirCerrar(bool abrir)
        {
            if (abrir)
            {
                _calendario.SelectedDate = DateValue?.Date;
                _calendario.DisplayDate = DateValue ?? DateTime.Today;
                _popup.IsOpen = true;
                DropDownOpened?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                _popup.IsOpen = false;
                DropDownClosed?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.F4 || (e.SystemKey == Key.Down && Keyboard.Modifiers == ModifierKeys.Alt))
            {
                IsDropDownOpen = !IsDropDownOpen;
                e.Handled = true;
            }
            base.OnPreviewKeyDown(e);
        }
    }
}
