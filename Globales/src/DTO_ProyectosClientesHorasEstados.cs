/*
 * Exposes one row of figures as properties, each stored in a private backing field. Every setter
 * raises PropertyChanged with its own property name, so any bound view refreshes after each
 * assignment. The setters do not compare old and new values, so assigning an unchanged value still
 * raises the event. Amounts, differences and percentages are only stored: nothing here computes
 * one from another, so whoever fills the object must keep them consistent.
 */
using System;
using System.ComponentModel;

namespace Globales
{
    public class DTO_ProyectosClientesHorasEstados : INotifyPropertyChanged
    {
        private String _Fk_proyecto;
        public String Fk_proyecto 
        { get => _Fk_proyecto; 
            // The field is written before notifying, so a handler that reads the property back
            // sees the new value.
            set{ _Fk_proyecto = value;
            OnPropertyChanged(nameof(Fk_proyecto));} }

        private String _Desc_proyecto;
        public String Desc_proyecto 
        { get => _Desc_proyecto; 
            set{ _Desc_proyecto = value;
            OnPropertyChanged(nameof(Desc_proyecto));} }

        private String _Fk_cliente;
        public String Fk_cliente 
        { get => _Fk_cliente; 
            set{ _Fk_cliente = value;
            OnPropertyChanged(nameof(Fk_cliente));} }

        private String _Nombre_cliente;
        public String Nombre_cliente 
        { get => _Nombre_cliente; 
            set{ _Nombre_cliente = value;
            OnPropertyChanged(nameof(Nombre_cliente));} }

        private String _Desc_estado;
        public String Desc_estado 
        { get => _Desc_estado; 
            set{ _Desc_estado = value;
            OnPropertyChanged(nameof(Desc_estado));} }

        private Decimal? _Valoracion_importe;
        public Decimal? Valoracion_importe 
        { get => _Valoracion_importe; 
            set{ _Valoracion_importe = value;
            OnPropertyChanged(nameof(Valoracion_importe));} }

        private Decimal? _Importe_acumulado;
        public Decimal? Importe_acumulado 
        { get => _Importe_acumulado; 
            set{ _Importe_acumulado = value;
            OnPropertyChanged(nameof(Importe_acumulado));} }

        /// <summary>
        /// Diferencia_importe is not derived from Valoracion_importe and Importe_acumulado; it
        /// changes only when assigned.
        /// </summary>
        private Decimal? _Diferencia_importe;
        public Decimal? Diferencia_importe 
        { get => _Diferencia_importe; 
            set{ _Diferencia_importe = value;
            OnPropertyChanged(nameof(Diferencia_importe));} }

        /// <summary>
        /// The percentage is likewise stored as given and is not recomputed when the amounts
        /// change.
        /// </summary>
        private Decimal? _Pc_desviacion_importe;
        public Decimal? Pc_desviacion_importe 
        { get => _Pc_desviacion_importe; 
            set{ _Pc_desviacion_importe = value;
            OnPropertyChanged(nameof(Pc_desviacion_importe));} }

        private Decimal? _Valoracion_horas;
        public Decimal? Valoracion_horas 
        { get => _Valoracion_horas; 
            set{ _Valoracion_horas = value;
            OnPropertyChanged(nameof(Valoracion_horas));} }

        private Decimal? _Horas_acumulado;
        public Decimal? Horas_acumulado 
        { get => _Horas_acumulado; 
            set{ _Horas_acumulado = value;
            OnPropertyChanged(nameof(Horas_acumulado));} }

        private Decimal? _Diferencia_horas;
        public Decimal? Diferencia_horas 
        { get => _Diferencia_horas; 
            set{ _Diferencia_horas = value;
            OnPropertyChanged(nameof(Diferencia_horas));} }

        private Decimal? _Pc_desviacion_horas;
        public Decimal? Pc_desviacion_horas 
        { get => _Pc_desviacion_horas; 
            set{ _Pc_desviacion_horas = value;
            OnPropertyChanged(nameof(Pc_desviacion_horas));} }

        private Decimal? _Precio_hora_efectivo;
        public Decimal? Precio_hora_efectivo 
        { get => _Precio_hora_efectivo; 
            set{ _Precio_hora_efectivo = value;
            OnPropertyChanged(nameof(Precio_hora_efectivo));} }

        /// <summary>
        /// Fk_grupo_persona is the only nullable integer here, so a missing group reads as null,
        /// not 0.
        /// </summary>
        private Int32? _Fk_grupo_persona;
        public Int32? Fk_grupo_persona 
        { get => _Fk_grupo_persona; 
            set{ _Fk_grupo_persona = value;
            OnPropertyChanged(nameof(Fk_grupo_persona));} }

        private String _Desc_grupo_persona;
        public String Desc_grupo_persona 
        { get => _Desc_grupo_persona; 
            set{ _Desc_grupo_persona = value;
            OnPropertyChanged(nameof(Desc_grupo_persona));} }

    /// <summary>
    /// The event stays null until a listener subscribes.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged;
    /// <summary>
    /// The method is virtual, so a subclass can override it to add work on each change or to
    /// suppress notifications.
    /// </summary>
    protected virtual void OnPropertyChanged(string propertyName)
    {
        // The null-conditional call makes a set with no subscribers a no-op instead of throwing.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    }
}
