/*
 * Exposes one row of hour and amount figures as properties backed by private fields. Each setter
 * stores the value and then raises PropertyChanged with the name produced by nameof, so the event
 * text tracks renames. The setters do not compare old and new values. Derived-looking values such
 * as totals, differences and per-hour prices are only stored here and are never computed from the
 * other fields.
 */
using System;
using System.ComponentModel;

namespace Globales
{
    public class DTO_ProyectosInfoAñoMesCliente : INotifyPropertyChanged
    {
        /// <summary>
        /// Año and Mes are non-nullable ints, so an unset instance reports 0 for both rather than
        /// null.
        /// </summary>
        private Int32 _Año;
        public Int32 Año 
        { get => _Año; 
            set{ _Año = value;
            OnPropertyChanged(nameof(Año));} }

        private Int32 _Mes;
        public Int32 Mes 
        { get => _Mes; 
            set{ _Mes = value;
            OnPropertyChanged(nameof(Mes));} }

        private String _Fk_cliente;
        public String Fk_cliente 
        { get => _Fk_cliente; 
            set{ _Fk_cliente = value;
            OnPropertyChanged(nameof(Fk_cliente));} }

        private String _NombreCompleto;
        public String NombreCompleto 
        { get => _NombreCompleto; 
            set{ _NombreCompleto = value;
            OnPropertyChanged(nameof(NombreCompleto));} }

        /// <summary>
        /// HorasNoFact is a non-nullable decimal and defaults to 0, unlike the nullable hour fields
        /// that follow.
        /// </summary>
        private Decimal _HorasNoFact;
        public Decimal HorasNoFact 
        { get => _HorasNoFact; 
            set{ _HorasNoFact = value;
            OnPropertyChanged(nameof(HorasNoFact));} }

        private Decimal? _HorasFact;
        public Decimal? HorasFact 
        { get => _HorasFact; 
            set{ _HorasFact = value;
            OnPropertyChanged(nameof(HorasFact));} }

        /// <summary>
        /// TotalHoras is not computed from HorasFact and HorasNoFact; assigning either leaves it
        /// unchanged.
        /// </summary>
        private Decimal? _TotalHoras;
        public Decimal? TotalHoras 
        { get => _TotalHoras; 
            set{ _TotalHoras = value;
            OnPropertyChanged(nameof(TotalHoras));} }

        private Decimal? _CantFactura;
        public Decimal? CantFactura 
        { get => _CantFactura; 
            set{ _CantFactura = value;
            OnPropertyChanged(nameof(CantFactura));} }

        private Decimal? _DifHorasFact;
        public Decimal? DifHorasFact 
        { get => _DifHorasFact; 
            set{ _DifHorasFact = value;
            OnPropertyChanged(nameof(DifHorasFact));} }

        private Decimal? _ImporteFacturado;
        public Decimal? ImporteFacturado 
        { get => _ImporteFacturado; 
            set{ _ImporteFacturado = value;
            OnPropertyChanged(nameof(ImporteFacturado));} }

        /// <summary>
        /// Both per-hour prices are stored as given, so no division happens here and a zero hour
        /// count cannot cause an error.
        /// </summary>
        private Decimal? _PrecioHoraFacturada;
        public Decimal? PrecioHoraFacturada 
        { get => _PrecioHoraFacturada; 
            set{ _PrecioHoraFacturada = value;
            OnPropertyChanged(nameof(PrecioHoraFacturada));} }

        private Decimal? _PrecioHoraTotal;
        public Decimal? PrecioHoraTotal 
        { get => _PrecioHoraTotal; 
            set{ _PrecioHoraTotal = value;
            OnPropertyChanged(nameof(PrecioHoraTotal));} }

    public event PropertyChangedEventHandler? PropertyChanged;
    protected virtual void OnPropertyChanged(string propertyName)
    {
        // The invocation runs on the setter's thread, so bound listeners expect assignments on the
        // thread they were bound on.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    }
}
