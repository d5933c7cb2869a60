/*
 * Holds one sales invoice row for the SII grid: customer identity, amounts with optional
 * local-currency versions, invoice flags, rectification references and a series-with-range block.
 * Only IsSelected has behaviour: its setter raises PropertyChanged for bound grids.
 */
using System;

namespace BelteFen
{
    public class DTO_FACTURA_VENTAS_SII : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// null! only quiets nullable analysis; the property stays null until set by whoever fills
        /// the row.
        /// </summary>
        public string NIF_Cliente { get; set; } = null!;
        public string? Serie { get; set; }
        public string? Numero { get; set; }
        public string? Nombre_Razon { get; set; }
        public DateTime FechaExpedicion { get; set; }
        public decimal ImporteTotal { get; set; }
        public decimal BaseIva { get; set; }
        public decimal Valor_iva { get; set; }
        public decimal Importe_iva { get; set; }
        public DateTime? SII_Fecha { get; set; }
        public int? SII_Estado { get; set; }
        /// <summary>
        /// Starts as an empty string, not null, though the type allows null.
        /// </summary>
        public string? SII_CSV { get; set; } = string.Empty;

        // --- Identificación fiscal ---
        public string? ISO_Pais { get; set; }
        public string? Vat { get; set; }
        public string? Tipo_identificacion { get; set; }
        public decimal Valor_recargo { get; set; }
        public decimal Importe_recargo { get; set; }

        // --- Conversiones a moneda local ---
        public decimal? Importe_base_local { get; set; }
        public decimal? Importe_iva_local { get; set; }
        public decimal? Importe_recargo_local { get; set; }
        public decimal? Importe_total_local { get; set; }

        public int CodigoIVA { get; set; }
        public bool? ClienteTPV { get; set; }
        public bool? Factura_resumen_tpv { get; set; }
        public bool? Serie_rectificativa { get; set; }

        // --- Facturas con varias series en su número ---
        public string? Dev_serie { get; set; }
        public string? Dev_numero { get; set; }
        public DateTime? Dev_fecha { get; set; }
        public string? Serie_fs { get; set; }
        /// <summary>
        /// Nullable range bounds, so either end can be absent independently of Serie_fs.
        /// </summary>
        public long? Numero_fs_desde { get; set; }
        public long? Numero_fs_hasta { get; set; }

        //Selección de registros del grid para envalar los mensajes del SII
        private bool _isSelected;

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Skipping identical values keeps the grid from being notified on writes that
                // change nothing.
                if (_isSelected == value)
                    return;
                _isSelected = value;
                // Notification goes out after the field changes; with no subscribers the ?. makes
                // this a no-op.
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(IsSelected)));
            }
        }

        /// <summary>
        /// Other property changes are not announced; bindings refresh only for IsSelected.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
    }
}
