/*
 * Represents one selectable row of a harvest-lot listing, with document identity, quantities,
 * price, stock, warehouse, lot, section, campaign, centre and person data. Only IsChecked raises
 * PropertyChanged, so a bound grid sees checkbox changes at once. Every other property is a plain
 * auto-property that sends no notification.
 */
using System;
using System.ComponentModel;

namespace BelteFen
{
    public class DTO_ConsultaLotesCosechaParaCopage: INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for IsChecked; it starts false, so every new row begins unselected.
        /// </summary>
        private bool _IsChecked = false;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name; the null-conditional invoke makes it do
        /// nothing when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool IsChecked
        {
            get => _IsChecked;
            // The setter notifies on every assignment, even when the value does not change, so
            // listeners can get repeated events for the same state.
            set
            {
                _IsChecked = value;
                OnPropertyChanged(nameof(IsChecked));
            }
        }
        public Nullable<Guid> Id { get; set; }

        public string Observaciones { get; set; }
        public string Serie { get; set; }
        public string Desc_serie { get; set; }
        public Int64 Numero { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Este campo es informativo para mostrar en la grid, y no se pueden utilizar valores por debajo de cero para realizar el copaje
        /// </summary>
        public Nullable<short> Linea { get; set; }
        public Nullable<decimal> Cantidad_bruta { get; set; }
        public Nullable<decimal> Cantidad_neta { get; set; }
        public Nullable<decimal> Precio { get; set; }
        public string Almacen { get; set; }
        public string Desc_almacen { get; set; }
        public string Lote { get; set; }

        public string Desc_Do1 { get; set; }

        public string Desc_Do2 { get; set; }

        public string Desc_Do3 { get; set; }
        public Nullable<int> Fk_seccion { get; set; }
        public string Desc_seccion { get; set; }
        /// <summary>
        /// These property names contain ñ, so any mapping by name must use that exact spelling.
        /// </summary>
        public Nullable<int> Fk_campaña { get; set; }
        public string Desc_campaña { get; set; }
        public Nullable<int> Fk_centro { get; set; }
        public string Desc_centro { get; set; }

        public string Codigos_persona { get; set; }

        public string Nombres_persona { get; set; }

        public Nullable<byte> Rvc_estado { get; set; }


        public string Articulo { get; set; }
        public string Desc_articulo { get; set; }


        public string Volante_eco { get; set; }

        public string Volante_otros { get; set; }

        /// <summary>
        /// Cantidad_estoc is a separate value from Cantidad_bruta and Cantidad_neta, and each of
        /// the three may be null.
        /// </summary>
        public Nullable<decimal> Cantidad_estoc { get; set; }
        
        public Nullable<short> Tipo_liq { get; set; }
    }
}
