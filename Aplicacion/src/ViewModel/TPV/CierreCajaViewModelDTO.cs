/*
 * Holds the figures of one cash-register closing for a view to bind to. Entity fields are exposed
 * as change-notifying properties, alongside three movement lists and two status flags that exist
 * only in this object. Because Entitat creates an empty entity when none was assigned, every
 * wrapper property can be read or written before a real closing is loaded. The opening and closing
 * times are rebuilt from the two dates whenever they are read. ClearDatos resets the lists and
 * some amounts but keeps the same entity.
 */
using Globales;
using System;
using System.Collections.ObjectModel;

namespace Aplicacion.ViewModel.TPV
{    
    /// <summary>
    /// Amounts, dates and terminal read and write straight through to the Cierres_caja entity, so
    /// Entitat is their single store.
    /// </summary>
    public class CierreCajaViewModelDTO: Globales.ViewModel.ViewModelBase
    {
        private CalreNix.Cierres_caja _Entitat;
        public CalreNix.Cierres_caja Entitat
        {
            get
            {
                // Created on first read, so this getter never returns null.
                return _Entitat ?? (_Entitat = new CalreNix.Cierres_caja());
            }
            // Replacing the entity raises only "Entitat". Properties that read through it, such as
            // FechaApertura or the amounts, send no notice of their own. Views bound to them keep
            // showing the old values until those names are raised.
            set
            {
                _Entitat = value;
                OnPropertyChanged("Entitat");
            }
        }
        /// <summary>
        /// Each list starts empty, so it is not null unless a caller assigns null through the
        /// setter. Replacing a list raises its notice, and ClearDatos empties whichever instance is
        /// current at that moment.
        /// </summary>
        private ObservableCollection<EntradasSalidasDescripcion> _ListCobradoEfectivo = new ObservableCollection<EntradasSalidasDescripcion>();
        public ObservableCollection<EntradasSalidasDescripcion> ListCobradoEfectivo
        {
            get { return _ListCobradoEfectivo; }
            set { _ListCobradoEfectivo = value; OnPropertyChanged("ListCobradoEfectivo"); }
        }
        private ObservableCollection<EntradasSalidasDescripcion> _ListCobradoNoEfectivo = new ObservableCollection<EntradasSalidasDescripcion>();
        public ObservableCollection<EntradasSalidasDescripcion> ListCobradoNoEfectivo
        {
            get { return _ListCobradoNoEfectivo; }
            set { _ListCobradoNoEfectivo = value; OnPropertyChanged("ListCobradoNoEfectivo"); }
        }
        private ObservableCollection<EntradasSalidasDescripcion> _ListOtrosMovsNoCaja = new ObservableCollection<EntradasSalidasDescripcion>();
        public ObservableCollection<EntradasSalidasDescripcion> ListOtrosMovsNoCaja
        {
            get { return _ListOtrosMovsNoCaja; }
            set { _ListOtrosMovsNoCaja = value; OnPropertyChanged("ListOtrosMovsNoCaja"); }
        }
        /// <summary>
        /// This flag and IsCierreSinContabilizar are stored only here, not in Entitat. Swapping the
        /// entity or calling ClearDatos leaves both unchanged.
        /// </summary>
        private bool _IsCajaAbierta;
        public bool IsCajaAbierta
        {
            get { return _IsCajaAbierta; }
            set
            {
                _IsCajaAbierta = value;
                OnPropertyChanged("IsCajaAbierta");
            }
        }
        private bool _IsCierreSinContabilizar = false;
        public bool IsCierreSinContabilizar
        {
            get { return _IsCierreSinContabilizar; }
            set
            {
                _IsCierreSinContabilizar = value;
                OnPropertyChanged("IsCierreSinContabilizar");
            }
        }

        public DateTime FechaApertura
        {
            get { return Entitat.Fecha_apertura_caja; }
            // Only "FechaApertura" is raised, not "HoraApertura". A view bound to the time sees
            // the new value only when it reads that property again.
            set
            {
                Entitat.Fecha_apertura_caja = value;
                OnPropertyChanged("FechaApertura");
            }
        }
        public DateTime? FechaCierre
        {
            get { return Entitat.Fecha_cierre_caja; }
            set
            {
                // As with the opening date, only this name is raised, not "HoraCierre". Assigning
                // null leaves the entity's closing date empty.
                Entitat.Fecha_cierre_caja = value;
                OnPropertyChanged("FechaCierre");
            }
        }
        private TimeSpan _HoraApertura= new TimeSpan();
        public TimeSpan HoraApertura
        {
            get
            {
                // Recomputed from FechaApertura on every read, so a value given to the setter is
                // lost on the next get. For example, an opening at 08:30:15 gives 08:30:15 with
                // zero days.
                _HoraApertura = new TimeSpan(0, FechaApertura.Hour, FechaApertura.Minute, FechaApertura.Second);
                return _HoraApertura;

            }
            set
            {
                _HoraApertura = value;
                OnPropertyChanged("HoraApertura");
            }
        }
        private TimeSpan? _HoraCierre= new TimeSpan();
        public TimeSpan? HoraCierre
        {
            get
            {
                // A null FechaCierre gives 00:00:00, the time part of DateTime.MinValue, so this
                // never returns null. Values given to the setter are overwritten on read.
                _HoraCierre = new TimeSpan(0, FechaCierre?.Hour??DateTime.MinValue.Hour, FechaCierre?.Minute??DateTime.MinValue.Minute, FechaCierre?.Second??DateTime.MinValue.Second);                
                return _HoraCierre;
            }
            set
            {
                _HoraCierre = value;
                OnPropertyChanged("HoraCierre");
            }
        }
        public short Terminal
        {
            get { return Entitat.Terminal; }
            set
            {
                Entitat.Terminal = value;
                OnPropertyChanged("Terminal");
            }
        }
        /// <summary>
        /// A null amount is passed through unchanged, and no zero is substituted here. Only
        /// ClearDatos replaces nulls with 0, and only for four of the amounts.
        /// </summary>
        public decimal? ImporteFinalCaja
        {
            get { return Entitat.Importe_final_caja; }
            set
            {
                Entitat.Importe_final_caja = value;
                OnPropertyChanged("ImporteFinalCaja");
            }
        }
        public decimal? ImporteCierreSalidas
        {
            get { return Entitat.Importe_cierre_salidas; }
            set
            {
                Entitat.Importe_cierre_salidas = value;
                OnPropertyChanged("ImporteCierreSalidas");
            }
        }
        public decimal? ImporteCierreEntradas
        {
            get { return Entitat.Importe_cierre_entradas; }
            set
            {
                Entitat.Importe_cierre_entradas = value;
                OnPropertyChanged("ImporteCierreEntradas");
            }
        }
        public decimal? ImporteTotalEfectivo
        {
            get { return Entitat.Importe_total_efectivo; }
            set
            {
                Entitat.Importe_total_efectivo = value;
                OnPropertyChanged("ImporteTotalEfectivo");
            }
        }
        public decimal? ImporteTotalNoEfectivo
        {
            get { return Entitat.Importe_total_no_efectivo; }
            set
            {
                Entitat.Importe_total_no_efectivo = value;
                OnPropertyChanged("ImporteTotalNoEfectivo");
            }
        }

        /// <summary>
        /// This property maps to Importe_efectivo_sin_saldo_inicial, whose entity name has no
        /// "Total". Search by both names when tracing where the value is written.
        /// </summary>
        public decimal? ImporteTotalEfectivoSinSaldoInicial
        {
            get { return Entitat.Importe_efectivo_sin_saldo_inicial; }
            set
            {
                Entitat.Importe_efectivo_sin_saldo_inicial = value;
                OnPropertyChanged("ImporteTotalEfectivoSinSaldoInicial");
            }
        }
        public decimal? ImporteTotalCierre
        {
            get { return Entitat.Importe_total_cierre; }
            set
            {
                Entitat.Importe_total_cierre = value;
                OnPropertyChanged("ImporteTotalCierre");
            }
        }

        /// <summary>
        /// Empties the three lists and sets four amounts to 0, not null. Dates, terminal and the
        /// other totals are left unchanged.
        /// </summary>
        public void ClearDatos()
        {            
            // Clear keeps the same collection instances, so bound views update through the
            // collections' own change events, not through property notices.
            ListCobradoEfectivo.Clear();
            ListCobradoNoEfectivo.Clear();
            ListOtrosMovsNoCaja.Clear();
            // new decimal() is 0m. Each assignment goes through its property setter, so the entity
            // field is written and one change notice is raised per amount, four in total.
            ImporteCierreEntradas = new decimal();
            ImporteCierreSalidas = new decimal();
            ImporteFinalCaja = new decimal();
            ImporteTotalEfectivo = new decimal();

        }

    }
}
