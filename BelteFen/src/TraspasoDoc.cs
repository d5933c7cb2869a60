using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelteFen
{
    /// <summary>
    /// Transfer document: the header fields come from TraspasosDto, and this adds a pending state
    /// change, the line collection and time-of-day views over the departure and arrival dates.
    /// </summary>
    public class TraspasoDoc : TraspasosDto
    {
        /*
         Estado 0: Propuesto
         Estado 1: Enviado
         Estado 2: Recibido
         Estado 3: Anulado
         */

        public const byte ESTADO_PROPUESTO = 0;
        /// <summary>
        /// State codes: 0 proposed, 1 sent, 2 received, 3 cancelled. The numbers must stay in step
        /// with the block comment above.
        /// </summary>
        public const byte ESTADO_ENVIADO = 1;
        public const byte ESTADO_RECIBIDO = 2;
        public const byte ESTADO_ANULADO = 3;

        /// <summary>
        /// Target state for a state change. Null means no change is requested, which keeps it apart
        /// from ESTADO_PROPUESTO, which is 0.
        /// </summary>
        private Byte? _EstadoNuevo;
        public Byte? EstadoNuevo
        {
            get { return _EstadoNuevo; }
            set { SetField(ref _EstadoNuevo, value); }
        }

        /// <summary>
        /// Created already so that Lineas is never null, even before the setter runs.
        /// </summary>
        private ObservableCollection<Traspasos_lineasDto> _Lineas = new ObservableCollection<Traspasos_lineasDto>();
        public ObservableCollection<Traspasos_lineasDto> Lineas
        {
            get { return _Lineas; }
            // A null assignment becomes an empty collection, so readers can iterate without a null
            // check.
            set { SetField(ref _Lineas, value ?? new ObservableCollection<Traspasos_lineasDto>()); }
        }

        public TraspasoDoc() : base()
        {
            // Componer hora_salida / hora_llegada con la fecha correspondiente: el Editor
            // liga un único TimePicker a "Hora_salida" (no dos), y su setter debe escribir
            // en Fecha_salida y no en la Fecha del documento.
            this.PropertyChanged += (s, e) =>
            {
                // Hora_salida and Hora_llegada are read from the dates and have no field of their
                // own, so their change must be raised here. Without this a bound time picker would
                // not refresh when only the date changes.
                if (e.PropertyName == nameof(Fecha_salida)) OnPropertyChanged(nameof(Hora_salida));
                else if (e.PropertyName == nameof(Fecha_llegada)) OnPropertyChanged(nameof(Hora_llegada));
            };
        }

        public DecaEdicionDto Deca_edicion { get; set; }

        public TimeSpan? Hora_salida
        {
            // Null when there is no departure date, so the picker shows empty, not midnight.
            get { return this.Fecha_salida?.TimeOfDay; }
            set
            {
                // The guard checks the document Fecha, not Fecha_salida. With Fecha set but no
                // Fecha_salida, the document date is used with the chosen time.
                if (value != null && this.Fecha != null)
                {
                    // Keeps the departure date and replaces only the time. Milliseconds are
                    // dropped: 10:15:30.500 is stored as 10:15:30.
                    DateTime baseSalida = (DateTime)(this.Fecha_salida ?? this.Fecha);
                    Fecha_salida = new DateTime(baseSalida.Year, baseSalida.Month, baseSalida.Day, value.Value.Hours, value.Value.Minutes, value.Value.Seconds);
                }
            }
        }
        /// <summary>
        /// Same rules as Hora_salida, applied to Fecha_llegada.
        /// </summary>
        public TimeSpan? Hora_llegada
        {
            get { return this.Fecha_llegada?.TimeOfDay; }
            set
            {
                // Also guarded on the document Fecha. A missing Fecha_llegada falls back to the
                // document date with the chosen time.
                if (value != null && this.Fecha != null)
                {
                    DateTime baseLlegada = (DateTime)(this.Fecha_llegada ?? this.Fecha);
                    Fecha_llegada = new DateTime(baseLlegada.Year, baseLlegada.Month, baseLlegada.Day, value.Value.Hours, value.Value.Minutes, value.Value.Seconds);
                }
            }
        }
    }
}
