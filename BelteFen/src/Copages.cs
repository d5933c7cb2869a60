/*
 * CopageDoc adds to a copage header an observable list of lines and keeps three derived totals
 * (entries, exits and their balance) announced to bindings. Setting Lineas unhooks the old
 * collection and its lines, hooks the new ones and re-announces the totals. OnLineasChanged does
 * the same for each line added or removed, and OnLineaPropertyChanged reacts to Cantidad and E_S
 * edits. Hora has no storage of its own: it reads and writes the time part of Fecha and is
 * re-announced whenever Fecha changes. CopagesShortDTO is a flat header summary without lines.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;


namespace BelteFen
{
    public class CopageDoc : CopagesDto
    {
        /// <summary>
        /// The starting collection is hooked in the constructor rather than through the setter, so
        /// lines added to it are hooked by OnLineasChanged.
        /// </summary>
        private ObservableCollection<Copages_lineasDto> _Lineas = new();
        public ObservableCollection<Copages_lineasDto> Lineas
        {
            get => _Lineas;
            set
            {
                // Handlers are removed from the replaced collection and its lines so that they no
                // longer raise totals on this document.
                if (_Lineas != null)
                {
                    foreach (var l in _Lineas)
                        l.PropertyChanged -= OnLineaPropertyChanged;

                    _Lineas.CollectionChanged -= OnLineasChanged;
                }

                // A null value becomes an empty collection, so the totals and the handlers never
                // work on null.
                _Lineas = value ?? new ObservableCollection<Copages_lineasDto>();

                _Lineas.CollectionChanged += OnLineasChanged;

                foreach (var l in _Lineas)
                    l.PropertyChanged += OnLineaPropertyChanged;

                RaiseTotalesChanged();
            }
        }
        private Doc_CalidadDto _Doc_Calidad;

        public CopageDoc()
        {
            _Lineas.CollectionChanged += OnLineasChanged;
            // Hora is computed from Fecha, so any Fecha change must also be announced as a Hora
            // change.
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Fecha))
                    OnPropertyChanged(nameof(Hora));
            };
        }

        public TimeSpan? Hora
        {
            get => Fecha?.TimeOfDay;
            set
            {
                // A null time is ignored. With no Fecha there is no date to attach it to, so
                // nothing is set either.
                if (!value.HasValue) return;

                if (Fecha.HasValue)
                {
                    var f = Fecha.Value;
                    var t = value.Value;
                    // Only hours, minutes and seconds are copied onto the date, so milliseconds
                    // are dropped and the new value has Kind Unspecified.
                    Fecha = new DateTime(f.Year, f.Month, f.Day, t.Hours, t.Minutes, t.Seconds);
                }
            }
        }
        /// <summary>
        /// Informacion relacionada con la calidad del documento
        /// </summary>
        public Doc_CalidadDto Doc_Calidad
        {
            get { return _Doc_Calidad; }
            set { SetField(ref _Doc_Calidad, value); }
        }
        /// <summary>
        /// A null Cantidad counts as 0, and lines whose E_S is neither "E" nor "S" fall in neither
        /// total; with lines E 10, S 4 and E null, entries are 10, exits 4 and Balance 6.
        /// </summary>
        public decimal CantidadEntradas =>
       _Lineas.Where(l => l.E_S == "E").Sum(l => l.Cantidad ?? 0);

        public decimal CantidadSalidas =>
            _Lineas.Where(l => l.E_S == "S").Sum(l => l.Cantidad ?? 0);

        public decimal Balance =>
            CantidadEntradas - CantidadSalidas;

        private void OnLineasChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Leaving lines are unhooked and arriving lines hooked before the totals are
            // re-announced.
            if (e.OldItems != null)
                foreach (Copages_lineasDto l in e.OldItems)
                    l.PropertyChanged -= OnLineaPropertyChanged;

            if (e.NewItems != null)
                foreach (Copages_lineasDto l in e.NewItems)
                    l.PropertyChanged += OnLineaPropertyChanged;

            RaiseTotalesChanged();
        }

        private void OnLineaPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The totals depend on these two properties, so edits to other line properties raise
            // nothing.
            if (e.PropertyName == nameof(Copages_lineasDto.Cantidad) ||
                e.PropertyName == nameof(Copages_lineasDto.E_S))
            {
                RaiseTotalesChanged();
            }
        }

        private void RaiseTotalesChanged()
        {
            OnPropertyChanged(nameof(CantidadEntradas));
            OnPropertyChanged(nameof(CantidadSalidas));
            // Balance is announced together with the other two because it is derived from them.
            OnPropertyChanged(nameof(Balance));
        }

    }
    public class CopagesShortDTO
    {
        public Guid Id { get; set; }
        public string? Fk_serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public string? Observaciones { get; set; }
        public int Fk_centro { get; set; }
        public string? Fk_persona { get; set; }
    }
}
