/*
 * Wraps one sales invoice DTO so it can be shown in a checkable list: only the check flag is
 * mutable and raises change notifications, while the other properties read straight through to the
 * wrapped DTO.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;


using BelteFen;


namespace Aplicacion.SII
{
    public class FacturaSIIItem : INotifyPropertyChanged
    {
        private bool _isChecked;

        public DTO_FACTURA_VENTAS_SII Data { get; }

        public FacturaSIIItem(DTO_FACTURA_VENTAS_SII data)
        {
            Data = data;
        }

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                // Notifies only on a real change, so assigning the current value again raises no
                // event.
                if (_isChecked != value)
                {
                    _isChecked = value;
                    OnPropertyChanged(nameof(IsChecked));
                }
            }
        }

        // Propiedades de navegación para el XAML
        public string NIF_Cliente => Data.NIF_Cliente;
        public string Serie => Data.Serie;
        public string Numero => Data.Numero;
        /// <summary>
        /// Exposes the DTO's Nombre_Razon under a different name.
        /// </summary>
        public string Nombre_Razon_Cliente => Data.Nombre_Razon;
        public DateTime FechaExpedicion => Data.FechaExpedicion;
        public decimal ImporteTotal => Data.ImporteTotal;

        /// <summary>
        /// These getters read Data on each access but raise no notifications, so later changes in
        /// the DTO reach bindings only when they are re-read.
        /// </summary>
        public decimal BaseIVA => Data.BaseIva;
        public decimal Valor_iva => Data.Valor_iva;
        public decimal Importe_iva => Data.Importe_iva;

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged([CallerMemberName] string n = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(n));
    }
}
