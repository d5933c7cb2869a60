// Stands in for the Infragistics WPF Code 39 barcode (namespace Infragistics.Controls.Barcodes): XamCode39Barcode with
// its Data, IsValid and the DataChanged event (DataChangedEventArgs). The bars are encoded by ZXing.Net's Code39Writer
// and drawn in OnRender, with the data written under them; data that Code 39 can't encode leaves IsValid false and
// draws ErrorMessageText instead.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using ZXing;
using ZXing.Common;
using ZXing.OneD;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Barcodes")]
[assembly: XmlnsDefinition("http://infragistics.com/Barcodes", "Infragistics.Controls.Barcodes")]

namespace Infragistics.Controls.Barcodes
{
    /// <summary>Datos del cambio de Data: el valor nuevo.</summary>
    public class DataChangedEventArgs : EventArgs
    {
        public DataChangedEventArgs(string newData) { NewData = newData; }
        public string NewData { get; }
    }

    /// <summary>Código de barras Code 39 del texto de Data.</summary>
    public class XamCode39Barcode : Control
    {
        public static readonly DependencyProperty DataProperty = DependencyProperty.Register(
            "Data", typeof(string), typeof(XamCode39Barcode),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.AffectsRender, (d, e) => ((XamCode39Barcode)d).AlCambiarDatos((string)e.NewValue)));
        public static readonly DependencyProperty ErrorMessageTextProperty = DependencyProperty.Register(
            "ErrorMessageText", typeof(string), typeof(XamCode39Barcode),
            new FrameworkPropertyMetadata("Invalid data", FrameworkPropertyMetadataOptions.AffectsRender));

        private BitMatrix _barras;

        public XamCode39Barcode()
        {
            MinHeight = 40;
            MinWidth = 80;
        }

        public string Data { get => (string)GetValue(DataProperty); set => SetValue(DataProperty, value); }
        public string ErrorMessageText { get => (string)GetValue(ErrorMessageTextProperty); set => SetValue(ErrorMessageTextProperty, value); }

        /// <summary>Si Data se ha podido codificar en Code 39.</summary>
        public bool IsValid { get; private set; }

        /// <summary>Se lanza al cambiar Data, una vez codificado el valor nuevo (IsValid ya le corresponde).</summary>
        public event EventHandler<DataChangedEventArgs> DataChanged;

        private void AlCambiarDatos(string datos)
        {
            _barras = null;
            IsValid = false;
            if (!string.IsNullOrEmpty(datos))
            {
                try
                {
                    _barras = new Code39Writer().encode(datos, BarcodeFormat.CODE_39, 0, 0);
                    IsValid = true;
                }
                catch (ArgumentException) { }
            }
            DataChanged?.Invoke(this, new DataChangedEventArgs(datos));
        }

        protected override void OnRender(DrawingContext dc)
        {
            base.OnRender(dc);
            if (Background != null) dc.DrawRectangle(Background, null, new Rect(RenderSize));
            var texto = new FormattedText(IsValid ? Data : (string.IsNullOrEmpty(Data) ? string.Empty : ErrorMessageText),
                CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface("Segoe UI"), 11, Foreground ?? Brushes.Black,
                VisualTreeHelper.GetDpi(this).PixelsPerDip);
            if (!IsValid || _barras == null)
            {
                dc.DrawText(texto, new Point(Math.Max(0, (ActualWidth - texto.Width) / 2), Math.Max(0, (ActualHeight - texto.Height) / 2)));
                return;
            }

            double alto = Math.Max(1, ActualHeight - texto.Height - 2);
            double modulo = ActualWidth / _barras.Width;
            var tinta = Foreground ?? Brushes.Black;
            for (int x = 0; x < _barras.Width; x++)
            {
                if (!_barras[x, 0]) continue;
                int inicio = x;
                while (x + 1 < _barras.Width && _barras[x + 1, 0]) x++;
                dc.DrawRectangle(tinta, null, new Rect(inicio * modulo, 0, (x - inicio + 1) * modulo, alto));
            }
            dc.DrawText(texto, new Point(Math.Max(0, (ActualWidth - texto.Width) / 2), alto + 2));
        }
    }
}
