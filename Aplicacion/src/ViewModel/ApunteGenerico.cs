/*
 * Extends the schedule control's Appointment with extra fields: string keys, two notes, an
 * activity time span and a SerieNumero document. Each setter stores the new value and then calls
 * the inherited OnPropertyChanged with the property's name. The class is marked serializable.
 */
using BelteFen;
using Infragistics.Controls.Schedules;
using System;

namespace Aplicacion.ViewModel
{
    [Serializable] // se serializa
    public class ApunteGenerico : Appointment
    {
        /// <summary>
        /// Each string field starts null and stays null until its setter runs.
        /// </summary>
        private string _Fk_cliente;
        public string Fk_cliente
        {
            get { return _Fk_cliente; }
            set
            {
                // No comparison with the old value is made, so assigning the same value still
                // sends a notification.
                _Fk_cliente = value;
                // This literal must match the property name exactly, or anything listening for
                // changes by name will not see the update.
                OnPropertyChanged("Fk_cliente");
            }
        }
        private string _Fk_articulo;
        public string Fk_articulo
        {
            get { return _Fk_articulo; }
            set
            {
                _Fk_articulo = value;
                OnPropertyChanged("Fk_articulo");
            }
        }
        private string _Fk_usuario;
        public string Fk_usuario
        {
            get { return _Fk_usuario; }
            set
            {
                _Fk_usuario = value;
                OnPropertyChanged("Fk_usuario");
            }
        }
        /// <summary>
        /// Starts as a fresh SerieNumero, so Documento is not null unless a caller assigns null.
        /// </summary>
        private SerieNumero _Documento = new SerieNumero();
        public SerieNumero Documento
        {
            get { return _Documento; }
            set
            {
                _Documento = value;
                OnPropertyChanged("Documento");
            }
        }
        private string _Fk_operario;
        public string Fk_operario
        {
            get { return _Fk_operario; }
            set
            {
                _Fk_operario = value;
                OnPropertyChanged("Fk_operario");
            }
        }
        private string _Fk_proyecto;
        public string Fk_proyecto
        {
            get { return _Fk_proyecto; }
            set
            {
                _Fk_proyecto = value;
                OnPropertyChanged("Fk_proyecto");
            }
        }
        private string _Tipo_incidencia;
        public string Tipo_incidencia
        {
            get { return _Tipo_incidencia; }
            set
            {
                _Tipo_incidencia = value;
                OnPropertyChanged("Tipo_incidencia");
            }
        }
        private string _Nota;
        public string Nota
        {
            get { return _Nota; }
            set
            {
                _Nota = value;
                OnPropertyChanged("Nota");
            }
        }
        private string _Nota_interna;
        public string Nota_interna
        {
            get { return _Nota_interna; }
            set
            {
                _Nota_interna = value;
                OnPropertyChanged("Nota_interna");
            }
        }
        /// <summary>
        /// Defaults to TimeSpan.Zero until set.
        /// </summary>
        private TimeSpan _Tiempo_actividad;
        public TimeSpan Tiempo_actividad
        {
            get { return _Tiempo_actividad; }
            set
            {
                _Tiempo_actividad = value;
                OnPropertyChanged("Tiempo_actividad");
            }
        }
        private string _Fk_perfil_jornada;
        public string Fk_perfil_jornada
        {
            get { return _Fk_perfil_jornada; }
            set
            {
                _Fk_perfil_jornada = value;
                OnPropertyChanged("Fk_perfil_jornada");
            }
        }
        /// <summary>
        /// Leaves every field at the defaults given above.
        /// </summary>
        public ApunteGenerico() { }
    }
}
