/*
 * Holds one row of a harvest-lot query together with a selectable IsChecked flag. Only IsChecked
 * raises PropertyChanged, so a bound view sees check changes but not edits to the other fields.
 * Those fields are plain auto-properties with no notification.
 */
using System;
using System.Xml.Serialization;
using System.Windows;
using System.ComponentModel;

namespace Globales
{
    public class DTO_ConsultaLotesCosechaParaCopage : INotifyPropertyChanged
    {
        private bool _IsChecked;

        // Evento para notificar cambios en propiedades
        public event PropertyChangedEventHandler PropertyChanged;

        // Método para disparar el evento
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call does nothing when no handler is attached; otherwise each
            // handler receives this instance and the property name.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool IsChecked
        {
            get { return _IsChecked; }
            // The event fires on every assignment, even when the new value equals the stored one.
            set
            {
                _IsChecked = value;
                OnPropertyChanged(nameof(IsChecked)); // Notificar cambio
            }
        }

        /// <summary>
        /// Numero and Fecha are non-nullable, so an unset instance holds 0 and DateTime.MinValue
        /// rather than null.
        /// </summary>
        public Guid? Id { get; set; }
        public string Observaciones { get; set; }
        public string Serie { get; set; }
        public string Desc_serie { get; set; }
        public long Numero { get; set; }
        public DateTime Fecha { get; set; }
        public short? Linea { get; set; }
        public decimal? Cantidad_bruta { get; set; }
        public decimal? Cantidad_neta { get; set; }
        public string Almacen { get; set; }
        public string Desc_almacen { get; set; }
        public string Lote { get; set; }
        public string Desc_Do1 { get; set; }
        public string Desc_Do2 { get; set; }
        public string Desc_Do3 { get; set; }
        public int? Fk_seccion { get; set; }
        public string Desc_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public string Desc_campaña { get; set; }
        public int? Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public string Codigos_persona { get; set; }
        public string Nombres_persona { get; set; }
        public byte? Rvc_estado { get; set; }
        public string Articulo { get; set; }
        public string Desc_articulo { get; set; }
        public string Volante_eco { get; set; }
        public string Volante_otros { get; set; }
    }

}
