using System;
using System.ComponentModel;

namespace BelteFen
{
    /// <summary>
    /// Línea de albarán/liquidación de cosecha que devuelven las búsquedas de lotes de cosecha
    /// (V_ALB_LIQ_LIN por filtros, lotes para copages) y que las pantallas de copages y báscula
    /// reciben serializada del diálogo de búsqueda. Es la forma corta de DTO_AlbLiqLinTotalCosecha:
    /// la línea con su almacén, artículo, lote, cantidades y precio.
    /// </summary>
    public class DTO_AlbLiqLinCosecha : INotifyPropertyChanged
    {
        private bool _IsChecked = false;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Marca de selección de la línea en la rejilla de búsqueda.
        /// </summary>
        public bool IsChecked
        {
            get => _IsChecked;
            set
            {
                _IsChecked = value;
                OnPropertyChanged(nameof(IsChecked));
            }
        }

        /// <summary>
        /// Id de la línea de albarán/liquidación (alb_liq_lin).
        /// </summary>
        public Nullable<Guid> Id { get; set; }

        public string Serie { get; set; }

        public Int64 Numero { get; set; }

        public Nullable<DateTime> Fecha { get; set; }

        public string Almacen { get; set; }

        public string Articulo { get; set; }

        public string Desc_articulo { get; set; }

        public string Lote { get; set; }

        public Nullable<decimal> Cantidad_bruta { get; set; }

        public Nullable<decimal> Cantidad_neta { get; set; }

        public Nullable<decimal> Precio { get; set; }

        public string Observaciones { get; set; }
    }
}
