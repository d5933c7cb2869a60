using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Calendario mensual de los operarios (ctlCalendarioOperarioMes): las líneas de los
    /// calendarios de operarios de un periodo, una cita por día con el perfil de jornada, en un
    /// calendario por operario. Sólo se pasan al calendario las líneas de los operarios y
    /// perfiles marcados.
    /// </summary>
    public class CalendarioOperarioMesViewModel
    {
        private List<V_CalendariosOperariosLineas> _lineas = new List<V_CalendariosOperariosLineas>();

        public CalendarioViewModel Calendario { get; } = new CalendarioViewModel();

        /// <summary>Operarios con líneas en el periodo buscado.</summary>
        public ObservableCollection<OperariosDto> Operarios { get; } = new ObservableCollection<OperariosDto>();

        /// <summary>Perfiles de jornada con líneas en el periodo buscado.</summary>
        public ObservableCollection<Perfiles_jornadasDto> PerfilesJornadas { get; } = new ObservableCollection<Perfiles_jornadasDto>();

        /// <summary>
        /// Carga las líneas de los calendarios de operarios que cumplen las condiciones y rellena
        /// las listas de operarios y perfiles con los que aparecen en ellas, todos marcados. Las
        /// colecciones se vacían y rellenan, no se sustituyen, porque la pantalla ya está enlazada
        /// a ellas.
        /// </summary>
        public void Buscar(CrmCondicion condiciones)
        {
            _lineas = new List<V_CalendariosOperariosLineas>();
            ObjGlobal ObjG = new ServicioClase().ProxiOperacionesEspeciales(OperacionEspecial.V_CALENDARIOS_OPERARIOS_LINEAS_GET_BY_FECHAS, new ObjGlobal(condiciones));
            if (ObjG.Estado)
            {
                _lineas = ObjG.DeSerializa<List<V_CalendariosOperariosLineas>>() ?? new List<V_CalendariosOperariosLineas>();
            }

            var operarios = _lineas.Select(x => x.Fk_operario).Distinct().ToList();
            Operarios.Clear();
            foreach (var operario in OAS.colOperarios.Where(x => operarios.Contains(x.Codigo)).OrderBy(x => x.Codigo))
            {
                operario.IsChecked = true;
                Operarios.Add(operario);
            }

            var perfiles = _lineas.Select(x => x.Fk_perfil_jornada).Distinct().ToList();
            PerfilesJornadas.Clear();
            foreach (var perfil in OAS.Uow.Perfiles_jornadas.GetControlPresencia().Where(x => perfiles.Contains(x.Id)).OrderBy(x => x.Id))
            {
                perfil.IsChecked = true;
                PerfilesJornadas.Add(perfil);
            }
        }

        /// <summary>
        /// Rehace el calendario con las líneas cargadas de los operarios y perfiles marcados: un
        /// recurso y un calendario por operario y una cita de día entero por línea, con la
        /// descripción del perfil.
        /// </summary>
        public void PasarACalendario()
        {
            var operarios = Operarios.Where(x => x.IsChecked).Select(x => x.Codigo).ToList();
            var perfiles = PerfilesJornadas.Where(x => x.IsChecked).Select(x => x.Id).ToList();

            Calendario.Appointments.Clear();
            Calendario.Calendars.Clear();
            Calendario.Resources.Clear();

            foreach (var linea in _lineas.Where(x => x.Fecha.HasValue && operarios.Contains(x.Fk_operario) && perfiles.Contains(x.Fk_perfil_jornada)).OrderBy(x => x.Fk_operario).ThenBy(x => x.Fecha))
            {
                Calendario.NuevoRecurso(linea.Fk_operario, linea.Nombre);
                Calendario.NuevoCalendario(linea.Fk_operario, linea.Nombre, linea.Fk_operario);

                DateTime dia = linea.Fecha.Value.Date;
                Calendario.AddAppointment(new ApunteGenerico
                {
                    Id = linea.Id.ToString(),
                    Subject = linea.Desc_perfil ?? linea.Fk_perfil_jornada,
                    Start = dia,
                    End = dia.AddDays(1),
                    OwningCalendarId = linea.Fk_operario,
                    OwningResourceId = linea.Fk_operario
                });
            }
        }
    }
}
