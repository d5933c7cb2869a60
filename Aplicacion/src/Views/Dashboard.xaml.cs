/*
 * Builds a twelve-month calendar for a WPF DataGrid, one row per month. GenerateCalendar fills
 * DashboardDates with one row per month, each holding 42 day slots positioned by weekday.
 * CreateColumns makes a month-name column plus 37 day columns bound to Days[0]..Days[36] of each
 * row. BackGroundConverter colours each cell from its Day, either for weekends or for the day's
 * assigned shift profile.
 */
using CalreNix;
using Globales;
using static Aplicacion.Views.clsAuxiliar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;
using BelteFen;
using Aplicacion.Helpers;

namespace Aplicacion.Views
{
    /// <summary>
    /// Cell model. Slots with no date stay null in the Days list, so their cells show no number and
    /// get no converter brush.
    /// </summary>
    public class Day
    {
        public int? NumericDay { get; set; }
        public DateTime? Fecha { get; set; }
        public Calendarios_operarios_lineas lineaCal { get; set; }
        public HolidayType HolidayType { get; set; }
    }
    public class DashboardDateDetails
    {
        public string MonthName { get; set; }
        public List<Day> Days { get; set; }
    }
    /// <summary>
    /// Maps a Day to a cell brush: white by default, gray for weekends, and then a linked shift
    /// profile overrides both.
    /// </summary>
    public class BackGroundConverter : System.Windows.Data.IValueConverter
    {
        public Object Convert(
            Object value,
            Type targetType,
            Object parameter,
            System.Globalization.CultureInfo culture)
        {
            if (value is Day)
            {
                var day = value as Day;

                System.Windows.Media.SolidColorBrush background = new
                    System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);

                if (day.HolidayType == HolidayType.SatOrSun)
                {
                    background = new
                        System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Gray);
                }

                // A shift profile wins over the weekend gray because it is checked last.
                if (day.lineaCal?.Fk_perfil_jornada != null)
                {
                    var perfilJornada = OAS.colPerfilesJornadasCP.FirstOrDefault(x => x.Id == day.lineaCal.Fk_perfil_jornada);
                    
                    if (perfilJornada.Color_referencia.HasValue())
                    {
                        // Color_referencia is parsed by the WPF BrushConverter, so it must be a
                        // colour string it accepts, such as "#FF0000" or a named colour.
                        background = new System.Windows.Media.BrushConverter().ConvertFromString(perfilJornada.Color_referencia) as System.Windows.Media.SolidColorBrush;
                    }
                    else
                    {
                        background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.LightBlue);
                    }
                }

                return background;
            }

            // Reached for empty slots, whose bound value is null, so no background is supplied.
            return null;
        }

        public Object ConvertBack(
        Object value,
        Type targetType,
        Object parameter,
        CultureInfo culture)
        {
            // Conversion is one-way; cells never write a brush back.
            throw new NotSupportedException();
        }
    }
    public class GridCalendario
    {
        public GridCalendario()
        {
            DashboardDates = new List<DashboardDateDetails>();
        }
        public List<DashboardDateDetails> DashboardDates { get; set; }
        public Calendarios_operarios calOperario { get; set; }

        public void CreateColumns(DataGrid dataGrid)
        {
            // Clearing first lets this run again without duplicating columns.
            dataGrid.Columns.Clear();

            // One converter instance is shared by every day column's style.
            BackGroundConverter converter = new BackGroundConverter();

            // i = -1 is the month-name column. Columns 0..36 cover the largest index
            // GenerateCalendar can produce: a 31-day month starting on Sunday puts day 31 at 31 +
            // 5 = 36.
            for (int i = -1; i < 37; i++)
            {
                var column = new DataGridTextColumn();
                if (i == -1)
                {
                    column.Header = "Mes / Día";
                    column.Binding = new Binding($"MonthName");
                    column.Width = DataGridLength.Auto;
                }
                else
                {
                    column.CanUserReorder = false;
                    column.Width = 30;
                    // Column i%7 gives Monday-first headers, matching how GenerateCalendar places
                    // days, so index 5 and 6 are Saturday and Sunday.
                    switch (i%7)
                    {
                        case 0: column.Header = "Lu"; break;
                        case 1: column.Header = "Ma"; break;
                        case 2: column.Header = "Mi"; break;
                        case 3: column.Header = "Ju"; break;
                        case 4: column.Header = "Vi"; break;
                        case 5: column.Header = "Sa"; break;
                        case 6: column.Header = "Do"; break;
                    }
                    column.Binding = new Binding($"Days[{i}].NumericDay");

                    column.CellStyle = new Style(typeof(DataGridCell));

                    column.CellStyle.Setters.Add(new Setter
                    {
                        Property = Control.BackgroundProperty,
                        Value = new Binding($"Days[{i}]") { Converter = converter }
                    });

                    // Only the foreground changes on selection, so the converter's background
                    // stays visible.
                    Trigger trigger = new Trigger();
                    trigger.Property = DataGridCell.IsSelectedProperty;
                    trigger.Value = true;
                    trigger.Setters.Add(new Setter(
                        Control.ForegroundProperty,
                        System.Windows.Media.Brushes.DarkBlue));
                    column.CellStyle.Triggers.Add(trigger);
                }

                dataGrid.Columns.Add(column);
            }
        }
        public void GenerateCalendar(Calendarios_operarios calOp)
        {
            DashboardDates.Clear();
            // With no year, DashboardDates stays empty.
            if (!calOp.Anyo.HasValue)
            {
                return;
            }

            for (int month = 1; month <= 12; month++)
            {
                var firstDayOfMonth = new DateTime(Extensores.ToInt(calOp.Anyo), month, 1);
                int dayOfWeek = (int)firstDayOfMonth.DayOfWeek;
                // DayOfWeek has Sunday = 0, so after decrementing Monday is 0 and Sunday is -1.
                dayOfWeek--;

                var monthDateDetails = new DashboardDateDetails()
                {
                    MonthName = month.ToString("00") + " - " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month),
                    Days = new Day[42].ToList()
                };

                for (int day = 1; day <= DateTime.DaysInMonth(Extensores.ToInt(calOp.Anyo), month); day++)
                {
                    int index = 0;

                    if (dayOfWeek < 0)
                    {
                        // A Sunday first day lands at index 6, the "Do" column; day d goes to d +
                        // 5.
                        index = day + 5;
                    }
                    else
                    {
                        // For example, a Wednesday start (dayOfWeek 2) puts day 1 at index 2, the
                        // "Mi" column.
                        index = day + dayOfWeek - 1;
                    }

                    var newDay = new Day { NumericDay = day, Fecha=new DateTime(Extensores.ToInt(calOp.Anyo),month,day)};

                    // Weekend is decided by column position, not by Fecha.DayOfWeek.
                    if (index % 7 == 6 || index % 7 == 5)
                    { newDay.HolidayType = HolidayType.SatOrSun; }

                    // Lines are matched on day and month only, ignoring the year, and the first
                    // match is taken.
                    var linOps = calOp.Calendarios_operarios_lineas.FirstOrDefault(x => Extensores.ToDateTime(x.Fecha).Day == day && Extensores.ToDateTime(x.Fecha).Month == month);
                    if (linOps != null)
                    { newDay.lineaCal = linOps.Clone<Calendarios_operarios_lineas>(); }

                    //INSERT the day into the 42 days list (6 rows of 7 days)
                    //this is used for populating the table columns
                    monthDateDetails.Days[index] = newDay;
                }

                DashboardDates.Add(monthDateDetails);
            }
        }
        
    }
}
