/*
 * Lets callers refresh, cancel, clear and read the rows of a query tab without knowing the item
 * type. The abstract Pestana declares those operations, and Pestana<T> forwards them to a
 * ConsultaODataColModel<T>. That model's ColDatos collection is both the grid's data source and
 * the source of the row count in the header. CabeceraPestana is the tab header: a title with the
 * count, an optional extra element, and a round badge that turns red for a load that stopped early
 * and orange for a stale result.
 */
using Aplicacion.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Aplicacion.Controls.Consulta
{
    // Representación uniforme de una pestaña de consulta en fondo.
    public abstract class Pestana
    {
        public TabItem Tab { get; protected set; }
        public XamDataGridExtension Grid { get; protected set; }
        public CabeceraPestana Cabecera { get; protected set; }
        public string Firma { get; set; }
        /// <summary>
        /// This passes straight through to Cabecera, so it throws a NullReferenceException until a
        /// subclass has set Cabecera.
        /// </summary>
        public UIElement Extra { get => Cabecera.Extra; set => Cabecera.Extra = value; }
        /// <summary>
        /// This is sent to the model as the page size on every RefrescarAsync call.
        /// </summary>
        public int TamanoPagina { get; set; } = 5000;

        public abstract Task RefrescarAsync();
        public abstract void Cancelar();
        public abstract void Limpiar();
        public abstract int Filas { get; }
        public abstract bool Cargando { get; }
        public abstract string CodigoDe(object item);
        public abstract IEnumerable<object> Items { get; }
    }

    public class Pestana<T> : Pestana where T : class
    {
        private readonly ConsultaODataColModel<T> _modelo;
        private readonly Func<T, string> _codigo;

        public Pestana(TabItem tab, XamDataGridExtension grid, string titulo, Func<T, string> codigo, ConsultaODataColModel<T> modelo)
        {
            Tab = tab;
            Grid = grid;
            Cabecera = new CabeceraPestana(titulo);
            _codigo = codigo;
            _modelo = modelo;
            // The header count follows every change to ColDatos, including the Clear in Limpiar,
            // which drops it to 0. The handler captures this tab, so the collection keeps the tab
            // reachable.
            _modelo.ColDatos.CollectionChanged += (s, e) => { Cabecera.Filas = _modelo.ColDatos.Count; };
            grid.DataSource = _modelo.ColDatos;
        }

        public override async Task RefrescarAsync()
        {
            // The old "incomplete" warning is cleared first, so a badge from an earlier cancelled
            // load does not stay up during the new one.
            Cabecera.Incompleto = null;
            await _modelo.RefrescarAsync(Grid, TamanoPagina);
            // For example, after a cancel with 5000 rows loaded and UltimoTotal 12345, the tooltip
            // reads "se ven 5.000 de 12.345" (or "5,000 of 12,345", depending on the culture).
            Cabecera.Incompleto = _modelo.Incompleta
                ? $"Carga cancelada: se ven {_modelo.ColDatos.Count:N0} de {_modelo.UltimoTotal:N0} filas. Pulse Buscar para cargarlas todas."
                : null;
        }

        public override void Cancelar() => _modelo.Cancelar();
        public override void Limpiar()
        {
            // Clear raises CollectionChanged, which sets the header count to 0. Desactualizado is
            // left as it was.
            _modelo.ColDatos.Clear();
            Cabecera.Incompleto = null;
        }
        public override int Filas => _modelo.ColDatos.Count;
        public override bool Cargando => _modelo.Cargando;
        /// <summary>
        /// Items of any type other than T give null instead of throwing.
        /// </summary>
        public override string CodigoDe(object item) => item is T t ? _codigo(t) : null;
        public override IEnumerable<object> Items => _modelo.ColDatos;
    }

    public class CabeceraPestana : StackPanel
    {
        private static readonly Brush ColorDesactualizado = (Brush)new BrushConverter().ConvertFromString("#E08A00");
        private static readonly Brush ColorIncompleto = (Brush)new BrushConverter().ConvertFromString("#C62828");
        private const string TextoDesactualizado =
            "Resultado desactualizado: no corresponde con el filtro de la barra. Pulse Buscar en esta pestaña.";
        private readonly string _titulo;
        private readonly TextBlock _texto = new TextBlock { VerticalAlignment = VerticalAlignment.Center };
        private readonly Border _aviso = new Border
        {
            Background = ColorDesactualizado,
            CornerRadius = new CornerRadius(8),
            Width = 16,
            Height = 16,
            Margin = new Thickness(6, 0, 0, 0),
            VerticalAlignment = VerticalAlignment.Center,
            Visibility = Visibility.Collapsed,
            Child = new TextBlock { Text = "!", Foreground = Brushes.White, FontWeight = FontWeights.Bold, FontSize = 11, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center }
        };
        private int _filas;
        private bool _desactualizado;
        private string _incompleto;
        private UIElement _extra;

        public CabeceraPestana(string titulo)
        {
            _titulo = titulo;
            Orientation = Orientation.Horizontal;
            Children.Add(_texto);
            Children.Add(_aviso);
            // This lets the badge's tooltip show even when the badge is disabled.
            ToolTipService.SetShowOnDisabled(_aviso, true);
            // This sets the initial text to the bare title.
            Filas = 0;
        }

        /// <summary>
        /// Setting the count does not repaint the badge. PintarAviso uses the stored count the next
        /// time Desactualizado or Incompleto is set.
        /// </summary>
        public int Filas
        {
            // For example, title "Pedidos" with 1234 rows shows "Pedidos  (1.234)", and with 0
            // rows shows just "Pedidos".
            set { _filas = value; _texto.Text = value > 0 ? $"{_titulo}  ({value:N0})" : _titulo; }
        }

        public bool Desactualizado
        {
            set { _desactualizado = value; PintarAviso(); }
        }

        public string Incompleto
        {
            set { _incompleto = value; PintarAviso(); }
        }

        private void PintarAviso()
        {
            bool hayIncompleto = !string.IsNullOrEmpty(_incompleto);
            // The badge appears only when there are rows and the result is stale, incomplete or
            // both.
            _aviso.Visibility = (_desactualizado || hayIncompleto) && _filas > 0 ? Visibility.Visible : Visibility.Collapsed;
            // Red takes precedence over orange. When both conditions hold, the tooltip joins both
            // messages on separate lines.
            _aviso.Background = hayIncompleto ? ColorIncompleto : ColorDesactualizado;
            _aviso.ToolTip = hayIncompleto && _desactualizado
                ? _incompleto + "\n" + TextoDesactualizado
                : hayIncompleto ? _incompleto : TextoDesactualizado;
        }

        public UIElement Extra
        {
            get => _extra;
            set
            {
                if (_extra != null) Children.Remove(_extra);
                _extra = value;
                // Index 1 places the extra element between the title text and the badge. The old
                // element is removed first, so only one is ever present.
                if (_extra != null) Children.Insert(1, _extra);
            }
        }
    }
}
