// Stands in for the Infragistics WPF schedules (namespace Infragistics.Controls.Schedules): activities, resources and
// their calendars, the schedule data manager and the Outlook-like calendar view. The view shows the days of its current
// view mode around today, one column per day, with the activities the data manager holds for the calendars of its groups;
// a double click on an activity opens the dialog of the data manager's dialog factory.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Infragistics.Controls.Schedules
{
    public enum ActivityType { Appointment, Journal, Task }

    [Flags]
    public enum ActivityTypes { None = 0, Appointment = 1, Journal = 2, Task = 4, All = 7 }

    public enum OutlookCalendarViewMode { DayViewDay, DayViewWorkWeek, DayViewWeek, MonthView, ScheduleViewDay, ScheduleViewWorkWeek, ScheduleViewWeek }

    /// <summary>Base de los objetos del planificador que avisan de sus cambios.</summary>
    public abstract class PropertyChangeNotifier : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        protected void Poner<T>(ref T campo, T valor, string nombre)
        {
            if (EqualityComparer<T>.Default.Equals(campo, valor)) return;
            campo = valor;
            OnPropertyChanged(nombre);
        }
    }

    public class Resource : PropertyChangeNotifier
    {
        private string _id, _name;
        private DayOfWeek? _firstDayOfWeek;
        public string Id { get => _id; set => Poner(ref _id, value, nameof(Id)); }
        public string Name { get => _name; set => Poner(ref _name, value, nameof(Name)); }
        public DayOfWeek? FirstDayOfWeek { get => _firstDayOfWeek; set => Poner(ref _firstDayOfWeek, value, nameof(FirstDayOfWeek)); }
        public override string ToString() => Name ?? Id;
    }

    public class ResourceCalendar : PropertyChangeNotifier
    {
        private string _id, _name, _description, _owningResourceId;
        private Resource _owningResource;
        public string Id { get => _id; set => Poner(ref _id, value, nameof(Id)); }
        public string Name { get => _name; set => Poner(ref _name, value, nameof(Name)); }
        public string Description { get => _description; set => Poner(ref _description, value, nameof(Description)); }
        public string OwningResourceId { get => _owningResourceId; set => Poner(ref _owningResourceId, value, nameof(OwningResourceId)); }
        public Resource OwningResource { get => _owningResource; set => Poner(ref _owningResource, value, nameof(OwningResource)); }
        public override string ToString() => Name ?? Id;
    }

    /// <summary>Actividad (cita, tarea, diario) de un calendario.</summary>
    public abstract class ActivityBase : PropertyChangeNotifier
    {
        private string _id, _subject, _description, _owningCalendarId, _owningResourceId, _rootActivityId;
        private DateTime _start, _end;
        private ResourceCalendar _owningCalendar;
        private Resource _owningResource;
        private ActivityBase _rootActivity;

        public abstract ActivityType ActivityType { get; }
        public string Id { get => _id; set => Poner(ref _id, value, nameof(Id)); }
        public string Subject { get => _subject; set => Poner(ref _subject, value, nameof(Subject)); }
        public string Description { get => _description; set => Poner(ref _description, value, nameof(Description)); }
        public DateTime Start { get => _start; set => Poner(ref _start, value, nameof(Start)); }
        public DateTime End { get => _end; set => Poner(ref _end, value, nameof(End)); }
        public ResourceCalendar OwningCalendar { get => _owningCalendar; set => Poner(ref _owningCalendar, value, nameof(OwningCalendar)); }
        public string OwningCalendarId { get => _owningCalendarId; set => Poner(ref _owningCalendarId, value, nameof(OwningCalendarId)); }
        public Resource OwningResource { get => _owningResource; set => Poner(ref _owningResource, value, nameof(OwningResource)); }
        public string OwningResourceId { get => _owningResourceId; set => Poner(ref _owningResourceId, value, nameof(OwningResourceId)); }
        public ActivityBase RootActivity { get => _rootActivity; set => Poner(ref _rootActivity, value, nameof(RootActivity)); }
        public string RootActivityId { get => _rootActivityId; set => Poner(ref _rootActivityId, value, nameof(RootActivityId)); }
    }

    public class Appointment : ActivityBase
    {
        private string _location;
        public override ActivityType ActivityType => ActivityType.Appointment;
        public string Location { get => _location; set => Poner(ref _location, value, nameof(Location)); }
    }

    /// <summary>Tarea de un calendario.</summary>
    public class Task : ActivityBase
    {
        public override ActivityType ActivityType => ActivityType.Task;
    }

    public class CalendarGroup : PropertyChangeNotifier
    {
        public ObservableCollection<ResourceCalendar> Calendars { get; } = new ObservableCollection<ResourceCalendar>();
    }

    public class CalendarGroupCollection : ObservableCollection<CalendarGroup> { }

    public class ActivityChangedEventArgs : EventArgs
    {
        public ActivityChangedEventArgs(ActivityBase activity) { Activity = activity; }
        public ActivityBase Activity { get; }
    }

    public class ActivityRemovedEventArgs : EventArgs
    {
        public ActivityRemovedEventArgs(ActivityBase activity) { Activity = activity; }
        public ActivityBase Activity { get; }
    }

    /// <summary>Crea los diálogos con los que se editan las actividades.</summary>
    public abstract class ScheduleDialogFactoryBase
    {
        public abstract ActivityTypes SupportedActivityDialogTypes { get; }
        public abstract FrameworkElement CreateActivityDialog(FrameworkElement container, XamScheduleDataManager dataManager, ActivityBase activity, bool allowModifications, bool allowRemove);
    }

    /// <summary>Los grupos de calendarios y las actividades que muestran las vistas del planificador.</summary>
    public class XamScheduleDataManager : FrameworkElement
    {
        public XamScheduleDataManager()
        {
            CalendarGroups = new CalendarGroupCollection();
            Activities = new ObservableCollection<ActivityBase>();
            Activities.CollectionChanged += (s, e) =>
            {
                if (e.OldItems != null)
                    foreach (ActivityBase a in e.OldItems)
                    {
                        a.PropertyChanged -= AlCambiarActividad;
                        ActivityRemoved?.Invoke(this, new ActivityRemovedEventArgs(a));
                    }
                if (e.NewItems != null)
                    foreach (ActivityBase a in e.NewItems)
                    {
                        a.PropertyChanged += AlCambiarActividad;
                        ActivityChanged?.Invoke(this, new ActivityChangedEventArgs(a));
                    }
                Cambiado?.Invoke(this, EventArgs.Empty);
            };
            CalendarGroups.CollectionChanged += (s, e) => Cambiado?.Invoke(this, EventArgs.Empty);
        }

        public CalendarGroupCollection CalendarGroups { get; }

        /// <summary>Las actividades de los calendarios.</summary>
        internal ObservableCollection<ActivityBase> Activities { get; }

        public ScheduleDialogFactoryBase DialogFactory { get; set; }

        public event EventHandler<ActivityChangedEventArgs> ActivityChanged;
        public event EventHandler<ActivityRemovedEventArgs> ActivityRemoved;

        internal event EventHandler Cambiado;

        private void AlCambiarActividad(object sender, PropertyChangedEventArgs e)
        {
            ActivityChanged?.Invoke(this, new ActivityChangedEventArgs((ActivityBase)sender));
            Cambiado?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Las actividades de un día en los calendarios de los grupos.</summary>
        internal IEnumerable<ActivityBase> DelDia(DateTime dia)
        {
            var calendarios = new HashSet<string>(CalendarGroups.SelectMany(g => g.Calendars).Select(c => c.Id).Where(id => id != null));
            return Activities.Where(a => a.Start.Date <= dia && (a.End > a.Start ? a.End : a.Start).Date >= dia
                                         && (calendarios.Count == 0 || calendarios.Contains(a.OwningCalendarId ?? a.OwningCalendar?.Id)))
                             .OrderBy(a => a.Start);
        }
    }

    /// <summary>Vista del calendario: una columna por día del modo de vista, con sus actividades.</summary>
    public class XamOutlookCalendarView : Control
    {
        public static readonly DependencyProperty DataManagerProperty = DependencyProperty.Register(
            "DataManager", typeof(XamScheduleDataManager), typeof(XamOutlookCalendarView), new FrameworkPropertyMetadata(null, (d, e) => ((XamOutlookCalendarView)d).CambiarGestor((XamScheduleDataManager)e.OldValue, (XamScheduleDataManager)e.NewValue)));
        public static readonly DependencyProperty CurrentViewModeProperty = DependencyProperty.Register(
            "CurrentViewMode", typeof(OutlookCalendarViewMode), typeof(XamOutlookCalendarView), new FrameworkPropertyMetadata(OutlookCalendarViewMode.DayViewWorkWeek, (d, e) => ((XamOutlookCalendarView)d).Rehacer()));

        private readonly UniformGrid _dias = new UniformGrid { Rows = 1 };

        public XamOutlookCalendarView()
        {
            AddVisualChild(_dias);
            AddLogicalChild(_dias);
            Rehacer();
        }

        public XamScheduleDataManager DataManager { get => (XamScheduleDataManager)GetValue(DataManagerProperty); set => SetValue(DataManagerProperty, value); }
        public OutlookCalendarViewMode CurrentViewMode { get => (OutlookCalendarViewMode)GetValue(CurrentViewModeProperty); set => SetValue(CurrentViewModeProperty, value); }

        /// <summary>Día desde el que se muestra la vista.</summary>
        internal DateTime SelectedDate { get; set; } = DateTime.Today;

        protected override int VisualChildrenCount => 1;
        protected override Visual GetVisualChild(int index) => _dias;
        protected override Size MeasureOverride(Size constraint) { _dias.Measure(constraint); return _dias.DesiredSize; }
        protected override Size ArrangeOverride(Size arrangeBounds) { _dias.Arrange(new Rect(arrangeBounds)); return arrangeBounds; }

        private void CambiarGestor(XamScheduleDataManager anterior, XamScheduleDataManager nuevo)
        {
            if (anterior != null) { anterior.Cambiado -= AlCambiar; RemoveLogicalChild(anterior); }
            if (nuevo != null) { nuevo.Cambiado += AlCambiar; AddLogicalChild(nuevo); }
            Rehacer();
        }

        private void AlCambiar(object sender, EventArgs e) => Rehacer();

        private IEnumerable<DateTime> Dias()
        {
            var hoy = SelectedDate.Date;
            // Weeks here always start on Monday, whatever the resource's FirstDayOfWeek or the
            // culture says, so the work-week and week modes show Monday to Friday or Monday to
            // Sunday around SelectedDate; the library's view can start its weeks on another day.
            var lunes = hoy.AddDays(-(((int)hoy.DayOfWeek + 6) % 7));
            switch (CurrentViewMode)
            {
                case OutlookCalendarViewMode.DayViewDay:
                case OutlookCalendarViewMode.ScheduleViewDay:
                    return new[] { hoy };
                case OutlookCalendarViewMode.DayViewWorkWeek:
                case OutlookCalendarViewMode.ScheduleViewWorkWeek:
                    return Enumerable.Range(0, 5).Select(i => lunes.AddDays(i));
                case OutlookCalendarViewMode.MonthView:
                    // In this stub the month view lists only the days of SelectedDate's month,
                    // starting at the 1st in the first cell of a 5 by 7 grid, so the cells do not
                    // line up under weekdays; the library's month view shows whole weeks.
                    var primero = new DateTime(hoy.Year, hoy.Month, 1);
                    return Enumerable.Range(0, DateTime.DaysInMonth(hoy.Year, hoy.Month)).Select(i => primero.AddDays(i));
                default:
                    return Enumerable.Range(0, 7).Select(i => lunes.AddDays(i));
            }
        }

        private void Rehacer()
        {
            _dias.Children.Clear();
            var dias = Dias().ToList();
            _dias.Rows = CurrentViewMode == OutlookCalendarViewMode.MonthView ? 5 : 1;
            _dias.Columns = CurrentViewMode == OutlookCalendarViewMode.MonthView ? 7 : dias.Count;
            foreach (var dia in dias)
            {
                var columna = new DockPanel { Margin = new Thickness(1) };
                // In every view mode, each day here is a header with a stacked list of activity
                // blocks ordered by start, with no time slots; the library's day and schedule
                // views place activities along a time axis.
                var cabecera = new TextBlock { Text = dia.ToString("ddd dd/MM"), FontWeight = FontWeights.Bold, Background = Brushes.Gainsboro, Padding = new Thickness(2) };
                DockPanel.SetDock(cabecera, Dock.Top);
                columna.Children.Add(cabecera);
                var lista = new StackPanel();
                if (DataManager != null)
                    foreach (var a in DataManager.DelDia(dia))
                    {
                        var bloque = new Border { Background = Brushes.LightSteelBlue, Margin = new Thickness(1), Padding = new Thickness(2), Tag = a,
                                                  Child = new TextBlock { Text = a.Start.ToString("HH:mm") + " " + a.Subject, TextWrapping = TextWrapping.Wrap } };
                        // A double click on a block is the only interaction this stub offers; the
                        // library's view also lets activities be selected, dragged and resized.
                        bloque.MouseLeftButtonDown += (s, e) => { if (e.ClickCount == 2) AbrirDialogo((ActivityBase)((Border)s).Tag); };
                        lista.Children.Add(bloque);
                    }
                columna.Children.Add(lista);
                _dias.Children.Add(columna);
            }
        }

        /// <summary>Abre en una ventana el diálogo de la fábrica del gestor para la actividad.</summary>
        private void AbrirDialogo(ActivityBase actividad)
        {
            var fabrica = DataManager?.DialogFactory;
            if (fabrica == null || (fabrica.SupportedActivityDialogTypes & (ActivityTypes)(1 << (int)actividad.ActivityType)) == 0) return;
            var dialogo = fabrica.CreateActivityDialog(this, DataManager, actividad, true, true);
            if (dialogo == null) return;
            var ventana = dialogo as Window ?? new Window { Content = dialogo, SizeToContent = SizeToContent.WidthAndHeight, Title = actividad.Subject };
            ventana.Owner = Window.GetWindow(this);
            ventana.ShowDialog();
        }
    }
}
