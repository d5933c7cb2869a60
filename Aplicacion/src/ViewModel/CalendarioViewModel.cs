/*
 * Holds the resources, calendars, appointments, tasks and calendar groups that a schedule view
 * binds to. New resources and calendars are added only when their Id is not already present.
 * Agrupar then rebuilds CalendarGroups as one group holding the current calendars. Calendars added
 * after Agrupar are not in that group until Agrupar runs again. Each collection setter ignores an
 * assignment of the same instance and sends a notification otherwise.
 */
using Infragistics.Controls.Schedules;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.ViewModel
{
    public class CalendarioViewModel : Globales.ViewModel.ViewModelBase
    {
        private ObservableCollection<Resource> _resources = new ObservableCollection<Resource>();
        private ObservableCollection<ResourceCalendar> _calendars = new ObservableCollection<ResourceCalendar>();
        private ObservableCollection<Appointment> _appointments = new ObservableCollection<Appointment>();
        /// <summary>
        /// Given the usings here, Task is the schedule library's task type.
        /// </summary>
        private ObservableCollection<Task> _Tasks = new ObservableCollection<Task>();
        private CalendarGroupCollection _CalendarGroups = new CalendarGroupCollection();

        public event EventHandler ActivityAdded;

        public CalendarioViewModel()
        {

        }
        public ObservableCollection<Resource> Resources
        {
            get { return _resources; }
            // Replacing the collection drops whatever was added to the previous one.
            set
            {
                if (value == _resources)
                    return;

                _resources = value;
                OnPropertyChanged("Resources");
            }
        }
        /// <summary>
        /// A repeated id is silently skipped, and the existing calendar keeps its old name and
        /// owner. For example, calling with "A", "X" and then "A", "Y" leaves one calendar, still
        /// named "X". idRecurso is not checked against Resources.
        /// </summary>
        public void NuevoCalendario(string id, string nombre, string idRecurso)
        {
            // exista el calendario
            if (!Calendars.Any(x => x.Id == id))
            {
                var nuevo = new ResourceCalendar();
                nuevo.Id = id;
                nuevo.Name = nombre;
                nuevo.OwningResourceId = idRecurso;
                Calendars.Add(nuevo);
            }
        }
        /// <summary>
        /// Same rule as NuevoCalendario: a second call with an existing id changes nothing.
        /// </summary>
        public void NuevoRecurso(string id, string nombre)
        {
            // exista el recurso
            if (!Resources.Any(x => x.Id == id))
            {
                var nuevo = new Resource();
                nuevo.Id = id;
                nuevo.Name = nombre;
                // Every resource created here starts its week on Monday.
                nuevo.FirstDayOfWeek = DayOfWeek.Monday;

                Resources.Add(nuevo);
            }
        }
        public void Agrupar()
        {
            // Clearing first means repeated calls leave exactly one group rather than stacking
            // copies.
            CalendarGroups.Clear();
            var calendarios = new CalendarGroup();
            // With calendars A and B this builds one group containing A and B, in collection
            // order.
            foreach (var c in Calendars)
            {
                calendarios.Calendars.Add(c);
            }
            CalendarGroups.Add(calendarios);
        }
        public ObservableCollection<ResourceCalendar> Calendars
        {
            get { return _calendars; }
            set
            {
                if (value == _calendars)
                    return;

                _calendars = value;
                OnPropertyChanged("Calendars");
            }
        }
        public ObservableCollection<Appointment> Appointments
        {
            get { return _appointments; }
            set
            {
                if (value == _appointments)
                    return;

                _appointments = value;
                OnPropertyChanged("Appointments");
            }
        }
        public ObservableCollection<Task> Tasks
        {
            get { return _Tasks; }
            set
            {
                if (value == _Tasks)
                    return;

                _Tasks = value;
                OnPropertyChanged("Tasks");
            }
        }
        public CalendarGroupCollection CalendarGroups
        {
            get { return _CalendarGroups; }
            set
            {
                if (value == _CalendarGroups)
                    return;

                _CalendarGroups = value;
                OnPropertyChanged("CalendarGroups");
            }
        }
        /// <summary>
        /// No duplicate check is made, so adding the same instance twice lists it twice.
        /// </summary>
        public void AddAppointment(ApunteGenerico apunte)
        {
            Appointments.Add(apunte);
        }
        public void RemoveAppointment(ApunteGenerico activity)
        {
            // Removes the first matching item. If the item is not present, nothing happens.
            Appointments.Remove(activity);
        }
        public void AddTask(Infragistics.Controls.Schedules.Task tarea)
        {
            // As with appointments, duplicates are not checked.
            Tasks.Add(tarea);
        }
        public void RemoveTask(Infragistics.Controls.Schedules.Task tarea)
        {
            Tasks.Remove(tarea);
        }
    }
}
