/*
 * Holds one purchase invoice row for the SII grid: supplier identity, dates, tax bases and
 * amounts, rectification references and SII send state. Every property is a plain auto-property
 * except two. FechaRegistroSII is computed from the two accounting dates. IsSelected's setter
 * raises PropertyChanged, so a bound grid sees the selection change.
 */
using System;

namespace BelteFen
{
    public class DTO_FACTURA_COMPRA_SII : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Initialised with null! only to satisfy nullable analysis; the value is really null until
        /// whoever fills the DTO assigns it.
        /// </summary>
        public string NIFProveedor { get; set; } = null!;
        public string? Serie { get; set; }
        public string? Numero { get; set; }
        public string? Serie_Proveedor { get; set; }
        public string? Numero_Proveedor { get; set; }
        public string? NumeroFacturaEmisor { get; set; }
        public string? Razon_social_Proveedor { get; set; }
        public string Tipo_identificacion { get; set; } = null!;

        public string? ISO_Pais { get; set; } // Proveedor extranjero
        public DateTime FechaExpedicion { get; set; }
        public DateTime? FechaRegistroContable { get; set; }
        public DateTime? FechaRegistroContable2 { get; set; }
        /// <summary>
        /// Computed on each read with no backing field: FechaRegistroContable2 wins when set,
        /// otherwise FechaRegistroContable is used, and the result is null only when both are null.
        /// </summary>
        public DateTime? FechaRegistroSII => FechaRegistroContable2 ?? FechaRegistroContable;
        public DateTime? FechaOperacion { get; set; }
        public decimal ImporteTotal { get; set; }
        public decimal BaseIva { get; set; }
        public decimal ValorIva { get; set; }
        public decimal ImporteIva { get; set; }

        public decimal Valor_recargo { get; set; }
        public decimal Importe_recargo { get; set; }

        public decimal Valor_irpf { get; set; }
        public decimal Importe_irpf { get; set; }

        public int CodigoIVA { get; set; }
        public byte? Clase_iva { get; set; }
        public byte? Subclase_iva { get; set; }

        public int? Fk_empresa { get; set; }
        public bool? Serie_rectificativa { get; set; }     // Marca de facturas abonadas correspondientes a series de rectificativas

        public string? Dev_serie { get; set; }
        public string? Dev_numero { get; set; }
        public DateTime? Dev_fecha { get; set; }

        public string? RectificaNumeroFacturaEmisor { get; set; }
        public DateTime? RectificaFechaExpedicion { get; set; }

        public DateTime? SII_Fecha { get; set; }
        public int? SII_Estado { get; set; }
        /// <summary>
        /// Nullable but defaults to an empty string, so a freshly built row reports "" rather than
        /// null until assigned.
        /// </summary>
        public string? SII_CSV { get; set; } = string.Empty;

        //Selección de registros del grid para envalar los mensajes del SII
        private bool _isSelected;

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Returning on an unchanged value stops PropertyChanged firing for no-op writes,
                // such as a grid writing back the same tick.
                if (_isSelected == value)
                    return;
                _isSelected = value;
                // Raised after the field is updated so handlers read the new value; the ?. skips
                // the call when nobody has subscribed.
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(IsSelected)));
            }
        }

        /// <summary>
        /// Only IsSelected raises this event; writes to the other properties reach no binding.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
    }
}
