/*
 * Reads and writes project schedules as XML, mapping elements to and from Project, ProjectTask,
 * ProjectResource and ProjectCalendar objects. On import, ImportHelper makes one forward pass over
 * an XmlReader, using ParseElement to hand each child element to a callback that fills either a
 * model object or an intermediate info object. Tasks, links and assignments are joined up only
 * after their sections have been read, so section order in the file does not matter. Dates go
 * through the time zone token to UTC on import and back on export. On export, ExportHelper writes
 * settings, calendars, tasks, resources and assignments in that order, deriving UIDs from list
 * positions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Text;
using Infragistics.Controls.Schedules;
using System.Text.RegularExpressions;
using System.Linq;

namespace Infragistics.Controls.Schedules.Primitives
{
    /// <summary>
    /// Public entry points open a stream, bracket the load with BeginLoadData/EndLoadData, and pass
    /// the work to the nested ImportHelper or ExportHelper. Those helpers share only the enum
    /// checks, the info classes and the per-thread duration regex.
    /// </summary>
    internal static class MsProjectXmlHelper
    {
        #region Private Data

        /// <summary>
        /// Matches an xsd:duration such as "PT8H0M0S" or "P1M2D", capturing each unit in a named
        /// group that ParseDuration reads. The (?!$) lookaheads reject a bare "P" or a "P…T" with
        /// nothing after the T. For example, "PT8H0M0S" yields hours=8, minutes=0 and seconds=0,
        /// with the years, months and days groups empty.
        /// </summary>
        private const string XsdDurationPattern
            = @"^[-]?P(?!$)(?:(?<years>\d+)Y)?(?:(?<months>\d+)M)?(?:(?<days>\d+)D)?(?:T(?!$)(?:(?<hours>\d+)H)?(?:(?<minutes>\d+)M)?(?:(?<seconds>\d+(?:\.\d+)?)S)?)?$";
        /// <summary>
        /// ThreadStatic gives each thread its own slot, and a field initializer would run on only
        /// one thread. The field therefore starts as null on every thread and is filled lazily by
        /// XsdDurationRegex.
        /// </summary>
        [ThreadStatic]
        private static Regex _xsdDurationRegex;
        #endregion // Private Data

        #region XsdDurationRegex

        // This needs to be thread static since each thread may be creating its own projects
        private static Regex XsdDurationRegex
        {
            get
            {
                // The first duration parse on a given thread compiles the pattern, and later calls
                // on that thread reuse it.
                if (MsProjectXmlHelper._xsdDurationRegex == null)
                {
                    // IgnoreCase lets lower-case designators such as "pt8h" match. Singleline only
                    // changes how an unescaped dot matches, and the pattern's only dot is escaped.
                    MsProjectXmlHelper._xsdDurationRegex = new Regex(XsdDurationPattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }

                return MsProjectXmlHelper._xsdDurationRegex;
            }
        }

        #endregion // XsdDurationRegex

        #region Methods

        #region Create

        /// <summary>
        /// The file is opened with FileShare.None, so other openers are refused while it is being
        /// read. The using block closes the file even when parsing throws.
        /// </summary>
        public static Project Create(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                return MsProjectXmlHelper.Create(stream);
            }
        }

        /// <summary>
        /// Builds a fresh Project and fills it from the stream. The null token makes
        /// ImportHelper.Load fall back to the project's own resolved local token. ImportHelper.Load
        /// calls BeginLoadData/EndLoadData again, so these brackets nest.
        /// </summary>
        public static Project Create(Stream stream)
        {
            Project project = new Project();
            project.BeginLoadData();
            try
            {
                MsProjectXmlHelper.Initialize(project, stream, null);
            }
            finally
            {
                // The finally ends load mode even if parsing throws. The exception still
                // propagates, so the caller never receives a partly loaded project from this
                // overload.
                project.EndLoadData();
            }
            return project;
        }

        #endregion // Create

        #region Initialize

        /// <summary>
        /// Loads into an existing project. InitializeImpl clears that project's tasks, resources
        /// and calendars before reading, so this replaces the content rather than merging into it.
        /// </summary>
        public static void Initialize(Project project, Stream stream, TimeZoneToken localToken)
        {
            MsProjectXmlHelper.ImportHelper.Load(project, stream, localToken);
        }

        #endregion // Initialize

        #region Save

        /// <summary>
        /// Writes the project to the stream. The writer is built with CloseOutput false, so the
        /// caller still owns the stream and it remains open afterwards.
        /// </summary>
        public static void Save(Project project, Stream stream, TimeZoneToken localToken)
        {
            MsProjectXmlHelper.ExportHelper.Save(project, stream, localToken);
        }

        #endregion // Save

        #region ConvertIntToEnum<T>

        /// <summary>
        /// Enum.ToObject accepts any integer, even one with no named member. ValidateEnum is what
        /// turns such a value into an ArgumentException instead of letting it flow into the model.
        /// </summary>
        private static T ConvertIntToEnum<T>(int value) where T : struct
        {
            object result = Enum.ToObject(typeof(T), value);
            MsProjectXmlHelper.ValidateEnum(typeof(T), (Enum)result);
            return (T)result;
        }

        #endregion // ConvertIntToEnum<T>

        #region ValidateEnum

        /// <summary>
        /// Enum.IsDefined checks for an exact named member, so a number between two defined values,
        /// or a combination of flags, fails here.
        /// </summary>
        private static void ValidateEnum(Type enumType, Enum enumValue)
        {
            if (Enum.IsDefined(enumType, enumValue) == false)
            {
                string message = String.Format("Unrecognized value ({0}) for {1} enum.", enumValue, enumType.FullName);
                throw new ArgumentException(message);
            }
        }

        #endregion // ValidateEnum

        #endregion // Methods

        #region ExceptionInfo Class

        /// <summary>
        /// Holds one calendar Exception element with its numbers exactly as read, because the
        /// recurrence cannot be built until every child, especially Type, is known. ToException
        /// maps the Type, MonthItem and MonthPosition codes onto a DateRecurrence.
        /// ExportHelper.WriteCalendarException applies the inverse mapping.
        /// </summary>
        private class ExceptionInfo
        {
            /// <summary>
            /// MonthItem codes 0 to 2 stand for groups of days. Any larger code is a single day,
            /// with MonthItem minus 3 being the DayOfWeek; for example, 4 means Monday and 9 means
            /// Saturday.
            /// </summary>
            public const int MonthItemDay = 0;
            public const int MonthItemWeekDay = 1;
            public const int MonthItemWeekendDay = 2;

            /// <summary>
            /// When this is false, ToException sets the recurrence's Until to the adjusted end of
            /// TimePeriod. When it is true, only Occurrences limits the recurrence.
            /// </summary>
            public bool EnteredByOccurrences;
            /// <summary>
            /// Read without UTC conversion, through ParseTimePeriod(false). ToException moves its
            /// end forward by one minute before using it.
            /// </summary>
            public DateRange TimePeriod;
            public int Occurrences;
            public string Name;
            /// <summary>
            /// A pattern code from 1 to 9 chosen in ToException's switch. Code 9 produces no
            /// exception at all. A code outside 1 to 9 matches no case, so the recurrence gets no
            /// frequency or rules from the switch.
            /// </summary>
            public int Type;
            public int Period;
            /// <summary>
            /// A bitmask where bit n is DayOfWeek n. It is used only by Type 6 (weekly); for
            /// example, 34 has bits 1 and 5 set, which gives Monday and Friday.
            /// </summary>
            public int DaysOfWeek;
            public int MonthItem;
            /// <summary>
            /// A zero-based ordinal that ToException turns into a relative position. The values 0
            /// to 3 become 1 to 4, and 4 becomes -1, the last occurrence.
            /// </summary>
            public int MonthPosition;
            /// <summary>
            /// Zero-based. ToException adds 1 before building a MonthOfYearRecurrenceRule, so 0 is
            /// January and 11 is December.
            /// </summary>
            public int Month;
            public int MonthDay;
            public bool DayWorking;
            public WorkingHoursCollection WorkingTimes;

            /// <summary>
            /// Converts the gathered values into a ProjectCalendarException, or returns null for
            /// Type 9. WorkingTimes may still be null here if the element had no WorkingTimes
            /// child, and DayWorking defaults to false when absent.
            /// </summary>
            public ProjectCalendarException ToException()
            {
                ProjectCalendarException exception = new ProjectCalendarException();
                exception.DisplayName = this.Name;
                exception.DaySettings = new DaySettings()
                {
                    WorkingHours = this.WorkingTimes,
                    IsWorkday = this.DayWorking,
                };

                DateRange dateRange = this.TimePeriod;
                // The file's ToDate is the last included minute, while DateRange.End here is one
                // minute later. WriteCalendarException subtracts the same minute on export, so a
                // ToDate of 23:59 becomes an End of 00:00 on the next day.
                if (dateRange.IsEmpty == false)
                {
                    // AddMinutes throws only when End is within a minute of DateTime.MaxValue. In
                    // that case the end is kept exactly as read.
                    try
                    {
                        dateRange.End = dateRange.End.AddMinutes(1);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                    }
                }

                // DateRange is a struct, as the DateRange? returned by ParseTimePeriod shows. The
                // adjusted copy is what gets assigned, and TimePeriod itself keeps the value as
                // read.
                exception.DateRange = dateRange;

                DateRecurrence recurrence = new DateRecurrence();
                DayOfWeek[] daysOfWeek;

                switch (this.Type)
                {
                    // A plain daily recurrence: Period is not applied, so every day is included.
                    case 1: // Day
                        recurrence.Frequency = DateRecurrenceFrequency.Daily;
                        break;
                    case 2: // Month End Date
                        // Type 2 recurs once a year on a fixed date. For example, Month 11 with
                        // MonthDay 25 gives day 25 of month 12 every year.
                        recurrence.Frequency = DateRecurrenceFrequency.Yearly;
                        recurrence.Rules.Add(new DayOfMonthRecurrenceRule(this.MonthDay));
                        recurrence.Rules.Add(new MonthOfYearRecurrenceRule(this.Month + 1));
                        break;
                    case 4: // Monthly
                        // Type 4 recurs on a fixed day of the month every Period months. For
                        // example, MonthDay 15 with Period 3 gives the 15th of every third month.
                        recurrence.Frequency = DateRecurrenceFrequency.Monthly;
                        recurrence.Rules.Add(new DayOfMonthRecurrenceRule(this.MonthDay));
                        recurrence.Interval = this.Period;
                        break;
                    case 3: // Month Relative
                    case 5: // Monthly Relative
                        {
                            // Converts the zero-based MonthPosition to a relative position. For
                            // example, 0 gives 1 (first), 2 gives 3 (third) and 4 gives -1 (last).
                            int relativePosition = (this.MonthPosition == 4) ? -1 : this.MonthPosition + 1;
                            // For the three grouped MonthItems, the position applies to the set of
                            // days as a whole, so each day rule gets position 0 and a
                            // SubsetRecurrenceRule selects the position. For a single day, the
                            // position goes on that day's own rule.
                            bool isDay = this.MonthItem == MonthItemDay ||
                                         this.MonthItem == MonthItemWeekDay ||
                                         this.MonthItem == MonthItemWeekendDay;

                            // Example with MonthItem 1 and MonthPosition 4: five weekday rules at
                            // position 0 plus Subset(-1) give the last weekday of the month. With
                            // MonthItem 5 and MonthPosition 1, a single Tuesday rule at position 2
                            // gives the second Tuesday.
                            daysOfWeek = this.GetDaysOfWeekFromMonthItem(this.MonthItem);
                            for (int j = 0; j < daysOfWeek.Length; ++j)
                            {
                                DayOfWeek dow = daysOfWeek[j];
                                recurrence.Rules.Add(new DayOfWeekRecurrenceRule(dow, isDay ? 0 : relativePosition));
                            }

                            if (isDay)
                            {
                                recurrence.Rules.Add(new SubsetRecurrenceRule(relativePosition));
                            }

                            // Type 3 is the yearly form of the relative pattern and is limited to
                            // the month Month+1. Type 5 repeats every Period months.
                            if (this.Type == 3) // Month Relative
                            {
                                recurrence.Frequency = DateRecurrenceFrequency.Yearly;
                                recurrence.Rules.Add(new MonthOfYearRecurrenceRule(this.Month + 1));
                            }
                            else
                            {
                                recurrence.Frequency = DateRecurrenceFrequency.Monthly;
                            }
                            recurrence.Interval = this.Period;
                            break;
                        }
                    // Type 6 builds one DayOfWeekRecurrenceRule for each bit set in DaysOfWeek,
                    // and repeats every Period weeks.
                    case 6: // Weekly
                        recurrence.Frequency = DateRecurrenceFrequency.Weekly;
                        recurrence.Interval = this.Period;
                        daysOfWeek = this.GetDaysOfWeekFromDaysOfWeek();
                        for (int j = 0; j < daysOfWeek.Length; ++j)
                        {
                            DayOfWeek dow = daysOfWeek[j];
                            recurrence.Rules.Add(new DayOfWeekRecurrenceRule(dow, 0));
                        }

                        break;
                    // Type 7 is daily with an interval and no day filter. For example, Period 3
                    // gives every third day.
                    case 7: // Daily Work
                        recurrence.Frequency = DateRecurrenceFrequency.Daily;
                        recurrence.Interval = this.Period;
                        break;
                    // Type 8 is daily but limited to Monday through Friday, the same five days
                    // that MonthItem 1 produces.
                    case 8: // Weekday
                        recurrence.Frequency = DateRecurrenceFrequency.Daily;
                        recurrence.Interval = this.Period;
                        daysOfWeek = this.GetDaysOfWeekFromMonthItem(1);
                        for (int j = 0; j < daysOfWeek.Length; ++j)
                        {
                            DayOfWeek dow = daysOfWeek[j];
                            recurrence.Rules.Add(new DayOfWeekRecurrenceRule(dow, 0));
                        }
                        break;
                    // Returning null drops this exception; ParseExceptions ignores null results.
                    // Count, Until and the DateRange are never applied for this type.
                    case 9:
                        return null;
                }

                // Occurrences is copied even when it is zero because the element was absent.
                // EnteredByOccurrences then decides whether Until is set as well.
                recurrence.Count = this.Occurrences;
                if (this.EnteredByOccurrences == false)
                {
                    // Until uses the end that was already moved forward one minute, so it agrees
                    // with the exception's DateRange.End.
                    recurrence.Until = dateRange.End;
                }

                exception.Recurrence = recurrence;

                return exception;
            }

            /// <summary>
            /// Walks DayOfWeek values 0 to 6 and keeps each one whose bit is set in DaysOfWeek, so
            /// the result is always ordered from Sunday to Saturday. The "+ 0) % 7" leaves each
            /// index unchanged.
            /// </summary>
            private DayOfWeek[] GetDaysOfWeekFromDaysOfWeek()
            {
                List<DayOfWeek> daysOfWeek = new List<DayOfWeek>();

                DayOfWeekFlags flags = (DayOfWeekFlags)this.DaysOfWeek;

                for (int i = 0; i < 7; ++i)
                {
                    DayOfWeekFlags day = (DayOfWeekFlags)(1 << ((i + 0) % 7));
                    if ((day & flags) == day)
                    {
                        daysOfWeek.Add((DayOfWeek)((i + 0) % 7));
                    }
                }

                return daysOfWeek.ToArray();
            }

            /// <summary>
            /// Maps MonthItem to its days: 0 gives all seven, 1 gives Monday to Friday, and 2 gives
            /// Sunday and Saturday. Any other value is treated as a single day at monthItem minus
            /// 3. The export side writes 3 + (int)day for a single day, which this reverses.
            /// </summary>
            private DayOfWeek[] GetDaysOfWeekFromMonthItem(int monthItem)
            {
                switch (monthItem)
                {
                    case MonthItemDay:
                        return new DayOfWeek[]
                        {
                            DayOfWeek.Sunday, DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday
                        };

                    case MonthItemWeekDay:
                        return new DayOfWeek[]
                        {
                            DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday
                        };

                    case MonthItemWeekendDay:
                        return new DayOfWeek[]
                        {
                            DayOfWeek.Sunday, DayOfWeek.Saturday
                        };
                }

                return new DayOfWeek[] { (DayOfWeek)(monthItem - 3) };
            }
        }

        #endregion // ExceptionInfo Class

        #region AssignmentInfo Class

        /// <summary>
        /// Holds one Assignment element. The task and resource UIDs are kept as text, because they
        /// are matched later against the UID-keyed tables that ParseTasks and ParseResources
        /// return. Units is 1.0 unless a Units element overrides it.
        /// </summary>
        private class AssignmentInfo
        {
            public string TaskUID;
            public string ResourceUID;
            public float Units;

            public AssignmentInfo()
            {
                this.Units = 1.0f;
            }
        }

        #endregion // AssignmentInfo Class

        #region AssignmentExporter

        /// <summary>
        /// Holds one assignment gathered while tasks are written, until the Assignments section is
        /// emitted after Resources. Task supplies the optional dates and work values. Units stays
        /// at 1.0 for the placeholder entries of tasks that have no resources.
        /// </summary>
        private class AssignmentExporter
        {
            public int TaskUID;
            public int ResourceUID;
            public float Units;
            public ProjectTask Task;

            public AssignmentExporter()
            {
                this.Units = 1.0f;
            }
        }

        #endregion // AssignmentExporter

        #region PredecessorLinkInfo Class

        /// <summary>
        /// Holds one PredecessorLink until every task has been read, because a predecessor can
        /// appear later in the file than the task that refers to it.
        /// </summary>
        private class PredecessorLinkInfo
        {
            public string PredecessorUID;
            public ProjectTaskLinkType LinkType;
            public ProjectDurationFormat LagFormat;
            public TimeSpan Lag;
            public bool IsEstimated;
        }

        #endregion // PredecessorLinkInfo Class

        #region ResourceInfo

        /// <summary>
        /// Holds the Resource fields needed to decide whether the resource is kept. ParseResource
        /// drops entries that are empty, have no UID, are null-flagged, or have a UID that is not a
        /// positive number.
        /// </summary>
        private class ResourceInfo
        {
            public string UID;
            public string Name;
            public bool IsNull;
            public string CalendarUID;
        }

        #endregion // ResourceInfo

        #region TaskInfo Class

        /// <summary>
        /// Gathers the values of one Task element that cannot be applied one by one as they are
        /// read. Manual values must win over scheduled ones, durations and slack need the task's
        /// final DurationFormat and IsEstimated, and the constraint has to be set while the task is
        /// temporarily automatic. Simple values are written straight onto Task during parsing.
        /// </summary>
        private class TaskInfo
        {
            public DateTime? Start;
            public DateTime? ManualStart;
            public DateTime? Finish;
            public DateTime? ManualFinish;
            public DateTime? ConstraintDate;
            public string StartText;
            public string FinishText;
            public string DurationText;
            public TimeSpan? Duration;
            public TimeSpan? ManualDuration;
            public TimeSpan? ActualDuration;
            public TimeSpan? StartSlack;
            public TimeSpan? TotalSlack;
            public TimeSpan? FreeSlack;
            public TimeSpan? FinishSlack;
            public TimeSpan? RemainingDuration;
            public ProjectTaskConstraintType? ConstraintType;
            public string UID;
            public string OutlineNumber;
            public string OutlineLevel;
            public bool IsNull;
            public List<PredecessorLinkInfo> Links;
            public int PercentComplete;
            public ProjectTask Task;

            /// <summary>
            /// ParseTasks passes the project's RootTask for the first task in the file and null for
            /// the rest, which gives each of those a new ProjectTask.
            /// </summary>
            public TaskInfo(ProjectTask task)
            {
                this.Task = task ?? new ProjectTask();
            }
        }

        #endregion // TaskInfo Class

        #region ImportHelper Class

        /// <summary>
        /// Reads the XML in a single forward pass through one shared XmlReader. Each Parse method
        /// is entered with the reader on its element's start tag. A callback given to ParseElement
        /// that returns true must have consumed the whole child element, and a callback that
        /// returns false leaves the child for ParseElement to skip.
        /// </summary>
        private class ImportHelper
        {
            #region Private Data
            
            /// <summary>
            /// Chosen once in the constructor and applied by ReadDate to every date that needs
            /// converting to UTC.
            /// </summary>
            private Func<DateTime, DateTime> _readDateFunc;
            private XmlReader _reader;
            private Project _project;

            #endregion // Private Data

            #region Constructor

            /// <summary>
            /// Private, so the only instances are the ones InitializeImpl creates. Both arguments
            /// are checked for null before any state is set.
            /// </summary>
            private ImportHelper(Project project, XmlReader reader, TimeZoneToken localToken)
            {
                CoreUtilities.ValidateNotNull(project);
                CoreUtilities.ValidateNotNull(reader);

                _project = project;
                _reader = reader;

                if (localToken != null)
                {
                    // With a token, local file times are converted to UTC through that token's
                    // zone instead of through the machine's zone.
                    _readDateFunc = (d) => ScheduleUtilities.ConvertToUtc(localToken, d);
                }
                else
                {
                    // Without a token, DateTime.ToUniversalTime applies the machine's local zone
                    // to each date that is read.
                    _readDateFunc = (d) => d.ToUniversalTime();
                }
            }

            #endregion // Constructor

            #region Load

            /// <summary>
            /// Checks the arguments and brackets the load with BeginLoadData/EndLoadData, ending
            /// load mode even if reading fails. When localToken is null, the project's own resolved
            /// local token is used.
            /// </summary>
            public static void Load(Project project, Stream stream, TimeZoneToken localToken)
            {
                CoreUtilities.ValidateNotNull(project, "project");
                CoreUtilities.ValidateNotNull(stream, "stream");

                project.BeginLoadData();
                try
                {
                    MsProjectXmlHelper.ImportHelper.InitializeImpl(project, stream, localToken ?? project.TimeZoneInfoProviderResolved.LocalToken);
                }
                finally
                {
                    project.EndLoadData();
                }
            }

            #endregion // Load

            #region CreateFromElement<T>

            /// <summary>
            /// Returns null for a self-closing element such as &lt;Calendar/&gt;, instead of an
            /// empty object. Every caller treats null as "nothing here" and does not add it.
            /// </summary>
            private T CreateFromElement<T>(Func<T> createT, Func<T, bool> callback) where T : class
            {
                if (_reader.IsEmptyElement)
                {
                    return null;
                }

                T item = createT.Invoke();
                ParseElement(item, callback);

                return item;
            }

            #endregion // CreateFromElement<T>

            #region InitializeImpl

            /// <summary>
            /// Validates the file's root element, clears the project, then streams through the
            /// children of Project. Assignments are applied at the end, once the task, resource and
            /// assignment sections have all been read, whatever their order.
            /// </summary>
            private static void InitializeImpl(Project project, Stream stream, TimeZoneToken localToken)
            {
                CoreUtilities.ValidateNotNull(stream, "stream");
                CoreUtilities.ValidateNotNull(project);

                // The check happens before any reader is created, so a project with frozen
                // settings is left completely untouched.
                ProjectSettings originalSettings = project.Settings;
                if (originalSettings != null && originalSettings.IsFrozen)
                {
                    throw new InvalidOperationException(Project.GetString("LE_CannotLoadWithFrozenSettings"));
                }

                using (var reader = XmlReader.Create(stream))
                {
                    localToken = localToken ?? project.TimeZoneInfoProviderResolved.LocalToken;
                    MsProjectXmlHelper.ImportHelper helper = new MsProjectXmlHelper.ImportHelper(project, reader, localToken);

                    // Skips the XML declaration, comments and whitespace until the reader stands
                    // on the first element.
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            break;
                        }
                    }

                    // Only the local name is compared, so a Project root in any namespace is
                    // accepted. Any other root element, or an input with no element, throws.
                    if (reader.NodeType != XmlNodeType.Element || reader.LocalName != "Project")
                    {
                        throw new InvalidOperationException("Invalid project file");
                    }

                    // Set all stuff to empty, before loading
                    project.RootTask.Tasks.Clear();
                    // The clearing happens only after the root element has been accepted, so an
                    // invalid file leaves the existing content in place.
                    project.ResourceItems.Clear();
                    project.Calendars.Clear();

                    // An existing settings object is reused, so any setting the file does not
                    // contain keeps its current value.
                    ProjectSettings newSettings = project.Settings ?? new ProjectSettings();
                    project.Settings = newSettings;

                    // These values are filled as their sections appear and are combined only after
                    // the loop, which lets sections come in any order.
                    DateTime? finishDate = null;
                    DateTime? startDate = null;
                    Dictionary<string, ProjectTask> tasksByUID = null;
                    Dictionary<string, ProjectResource> resourceIds = null;
                    List<MsProjectXmlHelper.AssignmentInfo> infos = null;

                    // Every child of Project either is parsed completely by a handler or is
                    // skipped, so the loop next sees the following sibling rather than any nested
                    // element.
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            switch (reader.LocalName)
                            {
                                // Some elements we are going to ignore completely.
                                case "OutlineCodes":
                                case "WBSMasks":
                                case "ExtendedAttributes":
                                    // Skip moves past the whole subtree, however deeply nested it
                                    // is.
                                    reader.Skip();
                                    continue;

                                // Known elements
                                case "Calendars":
                                    helper.ParseCalendars();
                                    continue;

                                case "Resources":
                                    resourceIds = helper.ParseResources();
                                    continue;

                                case "Assignments":
                                    infos = helper.ParseAssignments();
                                    continue;

                                case "Tasks":
                                    // Returns the UID-to-task table that the assignment step
                                    // needs. The tasks themselves are already attached under
                                    // RootTask.
                                    tasksByUID = helper.ParseTasks();
                                    continue;

                                case "StartDate":
                                    // ReadDate converts the value to UTC with the helper's date
                                    // function.
                                    startDate = helper.ReadDate();
                                    continue;

                                case "FinishDate":
                                    finishDate = helper.ReadDate();
                                    continue;

                                case "CalendarUID":
                                    // Kept as the text of the UID, because calendars loaded by
                                    // ParseCalendar use that same text as their UniqueId.
                                    project.CalendarId = reader.ReadElementContentAsString();
                                    continue;

                                case "ScheduleFromStart":
                                    project.IsScheduledFromStart = reader.ReadElementContentAsBoolean();
                                    continue;
                            }

                            // Process the "known" project setting elements
                            if (helper.ParseProjectSetting(newSettings))
                            {
                                continue;
                            }

                            // Skip anything we don't understand.
                            reader.Skip();
                        }
                    }

                    // Only one of the two dates is applied, depending on the scheduling direction,
                    // and the other is ignored. The file must contain the matching StartDate or
                    // FinishDate element, because Value throws on an empty nullable.
                    if (project.IsScheduledFromStart)
                    {
                        project.Start = startDate.Value;
                    }
                    else
                    {
                        project.Finish = finishDate.Value;
                    }

                    // Assignments are applied only when all three sections were present. Otherwise
                    // no task gets any resources from the file.
                    if (infos != null && tasksByUID != null && resourceIds != null)
                    {
                        foreach (AssignmentInfo info in infos)
                        {
                            // Entries whose task or resource UID is missing from the tables are
                            // dropped without error. For example, an assignment to resource UID 0
                            // is lost, because ParseResource discards that resource.
                            if (info != null && info.TaskUID != null && tasksByUID.TryGetValue(info.TaskUID, out ProjectTask task))
                            {
                                if (info.ResourceUID != null && resourceIds.TryGetValue(info.ResourceUID, out ProjectResource resource))
                                {
                                    // The task refers to the resource by its UniqueId, which
                                    // ParseResource set to the file's UID text. The float units
                                    // become a decimal.
                                    ProjectTaskResource taskResource = new ProjectTaskResource(resource.UniqueId, Convert.ToDecimal(info.Units));
                                    task.Resources.Add(taskResource);
                                }
                            }
                        }
                    }
                }
            }

            #endregion // InitializeImpl

            #region ParseAssignment

            /// <summary>
            /// Fills an AssignmentInfo from TaskUID, ResourceUID and Units. Any other child is
            /// skipped, and when Units is absent the default of 1.0 from the constructor stays.
            /// </summary>
            private MsProjectXmlHelper.AssignmentInfo ParseAssignment()
            {
                return this.CreateFromElement(
                    () => new MsProjectXmlHelper.AssignmentInfo(),
                    (a) =>
                    {
                        switch (_reader.LocalName)
                        {
                            case "TaskUID":
                                a.TaskUID = _reader.ReadElementContentAsString();
                                break;

                            case "ResourceUID":
                                a.ResourceUID = _reader.ReadElementContentAsString();
                                break;

                            case "Units":
                                a.Units = _reader.ReadElementContentAsFloat();
                                break;

                            default:
                                return false;
                        }

                        return true;
                    }
                    );
            }

            #endregion // ParseAssignment

            #region ParseAssignments

            /// <summary>
            /// Collects the Assignment children into a list. Self-closing Assignment elements
            /// produce null and are left out, while other child elements are skipped.
            /// </summary>
            private List<MsProjectXmlHelper.AssignmentInfo> ParseAssignments()
            {
                List<AssignmentInfo> assignments = new List<MsProjectXmlHelper.AssignmentInfo>();

                this.ParseElement(assignments, list =>
                {
                    if (_reader.LocalName == "Assignment")
                    {
                        AssignmentInfo info = this.ParseAssignment();

                        if (info != null)
                        {
                            list.Add(info);
                        }

                        return true;
                    }
                    return false;
                });

                return assignments;
            }

            #endregion // ParseAssignments

            #region ParseCalendar

            /// <summary>
            /// Builds one ProjectCalendar. A calendar flagged IsBaselineCalendar is still parsed to
            /// its end, so the reader stays in step, but it is then discarded. The local flag is
            /// captured by the lambda so that it can be checked after CreateFromElement returns.
            /// </summary>
            private ProjectCalendar ParseCalendar()
            {
                bool isBaselineCalendar = false;
                Func<ProjectCalendar, bool> callback =
                    (c) =>
                    {
                        switch (_reader.LocalName)
                        {
                            case "UID":
                                c.UniqueId = _reader.ReadElementContentAsString();
                                break;

                            case "Name":
                                c.DisplayName = _reader.ReadElementContentAsString();
                                break;

                            case "IsBaseCalendar":
                                c.IsBaseCalendar = _reader.ReadElementContentAsBoolean();
                                break;

                            case "IsBaselineCalendar":
                                isBaselineCalendar = _reader.ReadElementContentAsBoolean();
                                break;

                            case "BaseCalendarUID":
                                c.BaseCalendarId = _reader.ReadElementContentAsString();
                                break;

                            case "WeekDays":
                                c.DaysOfWeek = this.ParseDaysOfWeek();
                                break;

                            case "Exceptions":
                                this.ParseExceptions(c);
                                break;

                            case "WorkWeeks":
                                this.ParseWorkWeeks(c);
                                break;

                            default:
                                return false;
                        }

                        return true;
                    };

                // This is null for a self-closing Calendar element, and the null is passed on to
                // ParseCalendars, which skips it.
                var cal = this.CreateFromElement(() => new ProjectCalendar(), callback);

                if (isBaselineCalendar)
                {
                    return null;
                }

                return cal;
            }

            #endregion // ParseCalendar

            #region ParseCalendars

            private void ParseCalendars()
            {
                // Adds straight into the project's calendar collection, which InitializeImpl has
                // already cleared. Baseline calendars and empty elements are not added.
                this.ParseElement(_project.Calendars, calendars =>
                    {
                        if (_reader.LocalName == "Calendar")
                        {
                            ProjectCalendar cal = this.ParseCalendar();
                            if (cal != null)
                            {
                                calendars.Add(cal);
                            }

                            return true;
                        }
                        return false;
                    });
            }

            #endregion // ParseCalendars

            #region ParseDayOfWeek

            /// <param name="dow">Null if the day is default calendar setting or non-working</param>
            private ScheduleDayOfWeek ParseDayOfWeek(out DayOfWeek? dow)
            {
                // An out parameter cannot be used inside a lambda, so the day is captured in this
                // local and copied to dow once parsing ends.
                DayOfWeek? newDow = null;
                ScheduleDayOfWeek calendarDay = this.CreateFromElement(
                    () => new ScheduleDayOfWeek(),
                    (d) =>
                    {
                        // DaySettings is created on the first child of any kind. A WeekDay element
                        // that has children therefore always gets a non-null DaySettings, even if
                        // it only holds DayType.
                        DaySettings daySettings = d.DaySettings ?? (d.DaySettings = new DaySettings());

                        switch (_reader.LocalName)
                        {
                            case "DayType":
                                // A DayType of 0 gives null. ParseDaysOfWeek then discards that
                                // entry instead of assigning it to a day.
                                newDow = ParseDayType(_reader.ReadElementContentAsString());
                                break;

                            case "DayWorking":
                                daySettings.IsWorkday = _reader.ReadElementContentAsBoolean();
                                break;

                            case "WorkingTimes":
                                daySettings.WorkingHours = this.ParseWorkingTimes();
                                break;

                            default:
                                return false;
                        }

                        return true;
                    });

                dow = newDow;
                return calendarDay;
            }

            #endregion // ParseDayOfWeek

            #region ParseDaysOfWeek

            /// <summary>
            /// Stores each WeekDay under its DayOfWeek through the indexer, so a later entry with
            /// the same DayType replaces an earlier one. A self-closing WeekDays element gives
            /// null.
            /// </summary>
            private ScheduleDaysOfWeek ParseDaysOfWeek()
            {
                return this.CreateFromElement(
                    () => new ScheduleDaysOfWeek(),
                    daysOfWeek =>
                    {
                        if (_reader.LocalName == "WeekDay")
                        {
                            DayOfWeek? dow;
                            ScheduleDayOfWeek calendarDay = ParseDayOfWeek(out dow);

                            // A calendar can also have day entries not assigned to any day of week.
                            if (calendarDay != null && dow != null)
                            {
                                daysOfWeek[dow.Value] = calendarDay;
                            }

                            return true;
                        }
                        return false;
                    });
            }

            #endregion // ParseDaysOfWeek

            #region ParseDayType

            /// <summary>
            /// Maps the file's 1-based day type to DayOfWeek: "1" is Sunday, "2" is Monday and "7"
            /// is Saturday. "0" gives null, "8" throws ArgumentException from ValidateEnum, and
            /// text that is not a number throws from Int32.Parse.
            /// </summary>
            private static DayOfWeek? ParseDayType(string value)
            {
                int val = Int32.Parse(value, CultureInfo.InvariantCulture);
                if (val == 0)
                {
                    return null;
                }

                DayOfWeek dow = (DayOfWeek)(val - 1);
                MsProjectXmlHelper.ValidateEnum(typeof(DayOfWeek), dow);

                return dow;
            }

            #endregion // ParseDayType

            #region ParseDuration

            /// <summary>
            /// Turns an xsd duration into a TimeSpan, or returns null for empty input or text the
            /// regex does not match. For example, "PT8H0M0S" gives 8 hours.
            /// </summary>
            private static TimeSpan? ParseDuration(string value)
            {
                if (String.IsNullOrEmpty(value))
                {
                    return null;
                }

                Match match = MsProjectXmlHelper.XsdDurationRegex.Match(value);
                if (match == null || match.Success == false)
                {
                    return null;
                }

                // A unit missing from the text leaves its group empty, which counts as 0. For
                // example, in "PT8H" the minutes and seconds both become 0.
                Func<string, int> valueFunc = (s) =>
                    {
                        return String.IsNullOrEmpty(s)
                            ? 0
                            : Int32.Parse(s, CultureInfo.InvariantCulture);
                    };

                // Months count as 20 days and years as 12 months, so "P1M2D" gives 22 days and
                // "P1Y" gives 240 days. The TimeSpan constructor carries overflowing hours, so
                // "PT2898H56M0S", the form WriteDuration produces, gives 120 days, 18 hours and 56
                // minutes.
                return new TimeSpan(
                      (valueFunc(match.Groups["years"].Value) * 12 + valueFunc(match.Groups["months"].Value)) * 20 + valueFunc(match.Groups["days"].Value)
                    , valueFunc(match.Groups["hours"].Value)
                    , valueFunc(match.Groups["minutes"].Value)
                    , valueFunc(match.Groups["seconds"].Value));
            }

            #endregion // ParseDuration

            #region ParseDurationFormat

            /// <summary>
            /// Same parsing, but the estimated flag is thrown away. It is used for the
            /// project-level and task-level DurationFormat elements.
            /// </summary>
            private static ProjectDurationFormat ParseDurationFormat(string value)
            {
                bool isEstimated;
                return MsProjectXmlHelper.ImportHelper.ParseDurationFormat(value, out isEstimated);
            }

            /// <summary>
            /// Removes the estimated offset first, then maps the remaining number to
            /// ProjectDurationFormat. For example, "39" gives 7 with isEstimated true, and "53"
            /// gives ProjectDurationFormat.Null with isEstimated true.
            /// </summary>
            private static ProjectDurationFormat ParseDurationFormat(string value, out bool isEstimated)
            {
                isEstimated = false;

                int val = Int32.Parse(value, CultureInfo.InvariantCulture);

                // Per the MS Project interop documentation, the estimated durations are incremented by 32.
                // See the attachment in http://msdn.microsoft.com/en-us/library/aa946936.aspx (Param name="SubFormat" Indicates a format variation).
                if (val >= 32)
                {
                    val -= 32;
                    isEstimated = true;
                }

                // The number 21 becomes ProjectDurationFormat.Null before the enum cast and
                // validation run. WriteDurationFormat writes Null back out as 21.
                if(val == 21)
                {
                    return ProjectDurationFormat.Null;
                }

                ProjectDurationFormat format = (ProjectDurationFormat)val;
                MsProjectXmlHelper.ValidateEnum(typeof(ProjectDurationFormat), format);

                return format;
            }

            #endregion // ParseDurationFormat

            #region ParseElement<T>

            /// <summary>
            /// Runs callback for each child element of the current element until that element's end
            /// tag. Because each child is either consumed by the callback or skipped when it
            /// returns false, the callback sees only direct children. The reader is left on the
            /// element's end tag.
            /// </summary>
            private void ParseElement<T>(T item, Func<T, bool> callback)
            {
                XmlReader reader = _reader;

                // A self-closing element has no end tag, so the loop below would run past it into
                // the following siblings.
                if (reader.IsEmptyElement)
                {
                    return;
                }

                // MoveToElement brings the reader back from any attribute it was on, so that Depth
                // is the depth of the element itself.
                reader.MoveToElement();
                int depth = reader.Depth;

                // The depth test stops the loop once the reader has moved above the starting
                // element, which can happen after an inner read has gone past an end tag.
                while (depth <= reader.Depth && reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (!callback.Invoke(item))
                        {
                            reader.Skip();
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.Depth == depth)
                    {
                        // Stopping on the element's own end tag leaves the caller's next Read to
                        // move past it.
                        break;
                    }
                }
            }

            #endregion // ParseElement<T>

            #region ParseException

            /// <summary>
            /// Fills an ExceptionInfo from the raw child values. Conversion to a recurrence waits
            /// for ToException, because Type can come after the fields it controls.
            /// </summary>
            private MsProjectXmlHelper.ExceptionInfo ParseException()
            {
                return this.CreateFromElement(
                     () => new MsProjectXmlHelper.ExceptionInfo(),
                     e =>
                     {
                         switch (_reader.LocalName)
                         {
                             case "EnteredByOccurrences":
                                 e.EnteredByOccurrences = _reader.ReadElementContentAsBoolean();
                                 break;

                             case "TimePeriod":
                                 // TimePeriod is read with convertToUtc false, so exception dates
                                 // keep the value that is in the file. WriteCalendarException also
                                 // writes them without conversion.
                                 e.TimePeriod = this.ParseTimePeriod(false).Value;
                                 break;

                             case "Occurrences":
                                 e.Occurrences = _reader.ReadElementContentAsInt();
                                 break;

                             case "Name":
                                 e.Name = _reader.ReadElementContentAsString();
                                 break;

                             case "Type":
                                 e.Type = _reader.ReadElementContentAsInt();
                                 break;

                             case "Period":
                                 e.Period = _reader.ReadElementContentAsInt();
                                 break;

                             case "DaysOfWeek":
                                 e.DaysOfWeek = _reader.ReadElementContentAsInt();
                                 break;

                             case "MonthItem":
                                 e.MonthItem = _reader.ReadElementContentAsInt();
                                 break;

                             case "MonthPosition":
                                 e.MonthPosition = _reader.ReadElementContentAsInt();
                                 break;

                             case "Month":
                                 e.Month = _reader.ReadElementContentAsInt();
                                 break;

                             case "MonthDay":
                                 e.MonthDay = _reader.ReadElementContentAsInt();
                                 break;

                             case "DayWorking":
                                 e.DayWorking = _reader.ReadElementContentAsBoolean();
                                 break;

                             case "WorkingTimes":
                                 // When there is no WorkingTimes element, the field stays null and
                                 // ToException sets the null into DaySettings.WorkingHours.
                                 e.WorkingTimes = this.ParseWorkingTimes();
                                 break;

                             default:
                                 return false;
                         }

                         return true;
                     });
            }

            #endregion // ParseException

            #region ParseExceptions

            /// <summary>
            /// Each Exception is converted as soon as it has been read. Null results, from empty
            /// elements or Type 9, are not added to the calendar's collection.
            /// </summary>
            private void ParseExceptions(ProjectCalendar calendar)
            {
                this.ParseElement(calendar.Exceptions, e =>
                    {
                        if (_reader.LocalName == "Exception")
                        {
                            ExceptionInfo info = this.ParseException();
                            if (info != null)
                            {
                                ProjectCalendarException cal = info.ToException();
                                if (cal != null)
                                {
                                    e.Add(cal);
                                }
                            }

                            return true;
                        }
                        return false;
                    });
            }

            #endregion // ParseExceptions

            #region ParsePredecessorLink

            /// <summary>
            /// Builds a PredecessorLinkInfo from the PredecessorUID, Type, LinkLag and LagFormat
            /// children. Unknown children are skipped.
            /// </summary>
            private PredecessorLinkInfo ParsePredecessorLink(XmlReader reader)
            {
                return this.CreateFromElement(
                    () => new MsProjectXmlHelper.PredecessorLinkInfo(),
                    (l) =>
                    {
                        switch (_reader.LocalName)
                        {
                            case "PredecessorUID":
                                l.PredecessorUID = _reader.ReadElementContentAsString();
                                break;

                            case "Type":
                                // A link type number with no named ProjectTaskLinkType member
                                // throws ArgumentException and stops the load.
                                l.LinkType = MsProjectXmlHelper.ConvertIntToEnum<ProjectTaskLinkType>(_reader.ReadElementContentAsInt());
                                break;

                            case "LinkLag":
                                // Each unit is six seconds, the same tenths of minutes that
                                // WriteSlack uses for LinkLag on export. For example, 4800 gives
                                // 28,800 seconds, which is 8 hours.
                                l.Lag = TimeSpan.FromSeconds(_reader.ReadElementContentAsInt() * 6);
                                break;

                            case "LagFormat":
                                // The out argument writes the estimated flag straight into the
                                // link's IsEstimated field.
                                l.LagFormat = MsProjectXmlHelper.ImportHelper.ParseDurationFormat(_reader.ReadElementContentAsString(), out l.IsEstimated);
                                break;

                            default:
                                return false;
                        }

                        return true;
                    });
            }

            #endregion // ParsePredecessorLink

            #region ParseProjectSetting

            /// <summary>
            /// Copies one known setting element into settings and returns true. For any other name
            /// it returns false without moving the reader, and InitializeImpl then skips that
            /// element.
            /// </summary>
            private bool ParseProjectSetting(ProjectSettings settings)
            {
                XmlReader reader = _reader;

                switch (reader.LocalName)
                {
                    case "HonorConstraints":
                        settings.AlwaysHonorTaskConstraintDates = reader.ReadElementContentAsBoolean();
                        break;

                    case "MultipleCriticalPaths":
                        settings.ShouldCalculateMultipleCriticalPaths = reader.ReadElementContentAsBoolean();
                        break;

                    case "DaysPerMonth":
                        settings.DaysPerMonth = reader.ReadElementContentAsInt();
                        break;

                    case "DefaultFinishTime":
                        // The time is expected in the invariant "c" TimeSpan format, for example
                        // "08:00:00", which ExportHelper also writes.
                        settings.DefaultFinishTime = MsProjectXmlHelper.ImportHelper.ParseTime(reader.ReadElementContentAsString());
                        break;

                    case "DefaultStartTime":
                        settings.DefaultStartTime = MsProjectXmlHelper.ImportHelper.ParseTime(reader.ReadElementContentAsString());
                        break;

                    case "DurationFormat":
                        settings.DurationFormat = MsProjectXmlHelper.ImportHelper.ParseDurationFormat(reader.ReadElementContentAsString());
                        break;

                    case "WeekStartDay":
                        // Read as a plain DayOfWeek number, where 0 is Sunday. Export writes
                        // (int)FirstDayOfWeek, so the value survives a save and a reload
                        // unchanged.
                        settings.FirstDayOfWeek = MsProjectXmlHelper.ConvertIntToEnum<DayOfWeek>(reader.ReadElementContentAsInt());
                        break;

                    case "MinutesPerDay":
                        settings.MinutesPerDay = reader.ReadElementContentAsInt();
                        break;

                    case "MinutesPerWeek":
                        settings.MinutesPerWeek = reader.ReadElementContentAsInt();
                        break;

                    case "NewTasksEstimated":
                        settings.NewTasksAreEstimated = reader.ReadElementContentAsBoolean();
                        break;

                    case "NewTasksAreManual":
                        settings.NewTasksAreManual = reader.ReadElementContentAsBoolean();
                        break;

                    case "CriticalSlackLimit":
                        settings.CriticalSlackLimit = reader.ReadElementContentAsInt();
                        break;

                    case "UpdateManuallyScheduledTasksWhenEditingLinks":
                        settings.ShouldUpdateManualTasksWhenEditingLinks = reader.ReadElementContentAsBoolean();
                        break;

                    default:
                        return false;
                }

                return true;
            }

            #endregion // ParseProjectSetting

            #region ParseResource

            /// <summary>
            /// Returns null, with uid set to null, for a self-closing element, a missing or empty
            /// UID, IsNull true, or a UID that is not a number or is 0. For example, UID "0" and
            /// UID "abc" are both dropped.
            /// </summary>
            private ProjectResource ParseResource(out string uid)
            {
                ResourceInfo resourceInfo = this.CreateFromElement(
                            () => new ResourceInfo(),
                            (r) =>
                            {
                                switch (_reader.LocalName)
                                {
                                    case "UID":
                                        r.UID = _reader.ReadElementContentAsString();
                                        break;

                                    case "Name":
                                        r.Name = _reader.ReadElementContentAsString();
                                        break;

                                    case "IsNull":
                                        r.IsNull = _reader.ReadElementContentAsBoolean();
                                        break;

                                    case "CalendarUID":
                                        r.CalendarUID = _reader.ReadElementContentAsString();
                                        break;

                                    default:
                                        return false;
                                }
                                return true;
                            });

                if (resourceInfo == null || String.IsNullOrEmpty(resourceInfo.UID) || resourceInfo.IsNull)
                {
                    uid = null;
                    return null;
                }

                uid = resourceInfo.UID;

                // MS Project also exports the first item as unassigned resource - filter that out.
                if (Int32.TryParse(uid, out int id) == false || id == 0)
                {
                    uid = null;
                    return null;
                }

                // UniqueId is the file's UID text, which is what assignments refer to when
                // InitializeImpl builds each ProjectTaskResource.
                return new ProjectResource()
                {
                    DisplayName = resourceInfo.Name,
                    UniqueId = resourceInfo.UID,
                    CalendarId = resourceInfo.CalendarUID,
                };
            }

            #endregion // ParseResource

            #region ParseResources

            /// <summary>
            /// Adds each kept resource to the project and indexes it by UID for the assignment
            /// step. With a duplicated UID, both resources are added to the project, but the table
            /// points only at the later one.
            /// </summary>
            private Dictionary<string, ProjectResource> ParseResources()
            {
                Dictionary<string, ProjectResource> resourceUIDs = new Dictionary<string, ProjectResource>();

                this.ParseElement(resourceUIDs, resIds =>
                    {
                        if (_reader.LocalName == "Resource")
                        {
                            string uid;
                            ProjectResource resource = this.ParseResource(out uid);
                            if (resource != null)
                            {
                                if (uid != null)
                                {
                                    resIds[uid] = resource;
                                }
                                _project.ResourceItems.Add(resource);
                            }

                            return true;
                        }
                        return false;
                    });

                return resourceUIDs;
            }

            #endregion // ParseResources

            #region ParseSlack

            /// <summary>
            /// Example: 4800 gives 480 minutes, which is 8 hours. The value is read as an int, so a
            /// fractional value in the file throws.
            /// </summary>
            private static TimeSpan ParseSlack(XmlReader reader)
            {
                // Slack values are stored in tenths of minutes.
                return TimeSpan.FromMinutes((double)reader.ReadElementContentAsInt() / 10.0);
            }

            #endregion // ParseSlack

            #region ParseTask

            /// <summary>
            /// Parses one Task element and turns TaskInfo into a finished ProjectTask. It returns
            /// null, with every out value set to null, when the task is flagged IsNull or has no
            /// UID. The outline values and links come back through out parameters for ParseTasks to
            /// arrange.
            /// </summary>
            private ProjectTask ParseTask(ProjectTask task, out string outlineNumber, out string outlineLevel, out string uid, out List<PredecessorLinkInfo> links)
            {
                TaskInfo info = new TaskInfo(task);
                task = info.Task;

                this.ParseElement(info, t =>
                {
                    // Once IsNull has been read as true, every later child is skipped. Children
                    // that came before it have already been applied to Task.
                    if (t.IsNull)
                    {
                        return false;
                    }

                    switch (_reader.LocalName)
                    {
                        case "UID":
                            t.UID = _reader.ReadElementContentAsString();
                            break;

                        case "OutlineNumber":
                            t.OutlineNumber = _reader.ReadElementContentAsString();
                            break;

                        case "OutlineLevel":
                            t.OutlineLevel = _reader.ReadElementContentAsString();
                            break;

                        case "Name":
                            t.Task.TaskName = _reader.ReadElementContentAsString();
                            break;

                        case "IsNull":
                            t.IsNull = _reader.ReadElementContentAsBoolean();
                            break;

                        case "Active":
                            t.Task.IsActive = _reader.ReadElementContentAsBoolean();
                            break;

                        case "ActualDuration":
                            t.ActualDuration = ParseDuration(_reader.ReadElementContentAsString());
                            break;

                        case "ActualFinish":
                            // The actual and early/late dates go straight onto the task, after
                            // ReadDate has converted them to UTC.
                            t.Task.ActualFinish = this.ReadDate();
                            break;

                        case "ActualStart":
                            t.Task.ActualStart = this.ReadDate();
                            break;

                        case "ConstraintDate":
                            t.ConstraintDate = this.ReadDate();
                            break;

                        case "ConstraintType":
                            t.ConstraintType = MsProjectXmlHelper.ConvertIntToEnum<ProjectTaskConstraintType>(_reader.ReadElementContentAsInt());
                            break;

                        case "Critical":
                            t.Task.IsCritical = _reader.ReadElementContentAsBoolean();
                            break;

                        case "Deadline":
                            t.Task.Deadline = this.ReadDate();
                            break;

                        case "Duration":
                            t.Duration = ParseDuration(_reader.ReadElementContentAsString());
                            break;

                        case "DurationFormat":
                            // Set directly on the task. The durations and slack values are built
                            // after parsing from task.DurationFormat, so the position of this
                            // element in the file does not matter.
                            t.Task.DurationFormat = ParseDurationFormat(_reader.ReadElementContentAsString());
                            break;

                        case "DurationText":
                            t.DurationText = _reader.ReadElementContentAsString();
                            break;

                        case "EarlyFinish":
                            t.Task.EarlyFinish = this.ReadDate();
                            break;

                        case "EarlyStart":
                            t.Task.EarlyStart = this.ReadDate();
                            break;

                        case "Estimated":
                            t.Task.IsEstimated = _reader.ReadElementContentAsBoolean();
                            break;

                        case "Finish":
                            t.Finish = this.ReadDate();
                            break;

                        case "FinishSlack":
                            t.FinishSlack = ParseSlack(_reader);
                            break;

                        case "FinishText":
                            t.FinishText = _reader.ReadElementContentAsString();
                            break;

                        case "FreeSlack":
                            t.FreeSlack = ParseSlack(_reader);
                            break;

                        case "HideBar":
                            t.Task.IsBarHidden = _reader.ReadElementContentAsBoolean();
                            break;

                        case "LateFinish":
                            t.Task.LateFinish = this.ReadDate();
                            break;

                        case "LateStart":
                            t.Task.LateStart = this.ReadDate();
                            break;

                        case "Manual":
                            t.Task.IsManual = _reader.ReadElementContentAsBoolean();
                            break;

                        case "ManualDuration":
                            t.ManualDuration = ParseDuration(_reader.ReadElementContentAsString());
                            break;

                        case "ManualFinish":
                            t.ManualFinish = this.ReadDate();
                            break;

                        case "ManualStart":
                            t.ManualStart = this.ReadDate();
                            break;

                        case "Milestone":
                            t.Task.IsMilestone = _reader.ReadElementContentAsBoolean();
                            break;

                        case "Notes":
                            t.Task.Notes = _reader.ReadElementContentAsString();
                            break;

                        case "PercentComplete":
                            t.PercentComplete = _reader.ReadElementContentAsInt();
                            break;

                        case "RemainingDuration":
                            t.RemainingDuration = ParseDuration(_reader.ReadElementContentAsString());
                            break;

                        case "Rollup":
                            t.Task.Rollup = _reader.ReadElementContentAsBoolean();
                            break;

                        case "Start":
                            t.Start = this.ReadDate();
                            break;

                        case "StartSlack":
                            t.StartSlack = ParseSlack(_reader);
                            break;

                        case "StartText":
                            t.StartText = _reader.ReadElementContentAsString();
                            break;

                        case "TotalSlack":
                            t.TotalSlack = ParseSlack(_reader);
                            break;

                        case "PredecessorLink":
                            // A self-closing PredecessorLink would make CreateFromElement return
                            // null, so this check keeps null entries out of the link list.
                            if (_reader.IsEmptyElement == false)
                            {
                                PredecessorLinkInfo link = ParsePredecessorLink(_reader);

                                if (t.Links == null)
                                {
                                    t.Links = new List<PredecessorLinkInfo>();
                                }

                                t.Links.Add(link);
                            }
                            break;

                        default:
                            return false;
                    }

                    return true;
                });

                // info cannot be null at this point, so the test effectively rejects tasks flagged
                // IsNull or read without a UID.
                if (info == null || info.IsNull || info.UID == null)
                {
                    links = null;
                    uid = null;
                    outlineNumber = outlineLevel = null;
                    return null;
                }

                outlineLevel = info.OutlineLevel;
                outlineNumber = info.OutlineNumber;
                uid = info.UID;
                links = info.Links;

                // Convert our intermediate into valid result
                if (info.ManualStart.HasValue)
                {
                    // Manual dates take priority over scheduled ones. For example, a task with
                    // both Start and ManualStart gets ManualStart, and Start is used only when
                    // ManualStart is absent.
                    task.Start = info.ManualStart.Value;
                }
                else if (info.Start.HasValue)
                {
                    task.Start = info.Start.Value;
                }

                if (info.ManualFinish.HasValue)
                {
                    task.Finish = info.ManualFinish.Value;
                }
                else if (info.Finish.HasValue)
                {
                    task.Finish = info.Finish.Value;
                }

                // Same priority as for dates: ManualDuration is used ahead of Duration.
                if (info.ManualDuration.HasValue)
                {
                    task.Duration = info.ManualDuration.Value;
                }
                else if (info.Duration.HasValue)
                {
                    task.Duration = info.Duration.Value;
                }

                // Read after all children have been applied, so durations use the file's
                // DurationFormat even if that element came after them.
                ProjectDurationFormat durationFormat = task.DurationFormat;

                // When ActualDuration is present, PercentComplete from the file is not applied.
                // When it is absent, PercentComplete is set directly, and it defaults to 0 if that
                // element was missing too.
                if (info.ActualDuration.HasValue)
                {
                    task.ActualDuration = new ProjectDuration(info.ActualDuration.Value, durationFormat, false);
                }
                else
                {
                    task.PercentComplete = info.PercentComplete;
                }

                // The constraint is applied while the task is temporarily auto scheduled
                bool isManual = task.IsManual;
                // The original IsManual is saved and restored on both sides of the constraint
                // assignment, so the task ends up with the scheduling mode the file gave it.
                task.IsManual = false;

                if (info.ConstraintType.HasValue)
                {
                    task.SetConstraintTypeInternal(info.ConstraintType.Value, true);
                }

                // Assigned even when the file had no ConstraintDate, which leaves the task's
                // constraint date null.
                task.ConstraintDate = info.ConstraintDate;
                task.IsManual = isManual;

                // The free-text start, finish and duration values are applied only to manual
                // tasks. Export writes them whenever the matching manual value type is not Value.
                if (task.IsManual)
                {
                    if (info.StartText != null)
                    {
                        task.StartText = info.StartText;
                    }

                    if (info.FinishText != null)
                    {
                        task.FinishText = info.FinishText;
                    }

                    if (info.DurationText != null)
                    {
                        task.DurationText = info.DurationText;
                    }
                }

                // The task's estimated flag is copied into the remaining duration and every slack
                // value, while the ActualDuration above is always created as not estimated.
                bool isEstimated = task.IsEstimated;

                if (info.RemainingDuration.HasValue)
                {
                    task.RemainingDuration = new ProjectDuration(info.RemainingDuration.Value, durationFormat, isEstimated);
                }

                if (info.StartSlack.HasValue)
                {
                    task.StartSlack = new ProjectDuration(info.StartSlack.Value, durationFormat, isEstimated);
                }

                if (info.FinishSlack.HasValue)
                {
                    task.FinishSlack = new ProjectDuration(info.FinishSlack.Value, durationFormat, isEstimated);
                }

                if (info.FreeSlack.HasValue)
                {
                    task.FreeSlack = new ProjectDuration(info.FreeSlack.Value, durationFormat, isEstimated);
                }

                if (info.TotalSlack.HasValue)
                {
                    task.TotalSlack = new ProjectDuration(info.TotalSlack.Value, durationFormat, isEstimated);
                }

                return task;
            }

            #endregion // ParseTask

            #region ParseTasks

            /// <summary>
            /// Builds the task tree from outline numbers. In the first pass, each kept task is
            /// filed under its parent's outline number together with its own last segment. In the
            /// second pass, each group is sorted and attached to the parent whose outline it names.
            /// The root task's outline number "0" is the key for the top-level tasks.
            /// </summary>
            private Dictionary<string, ProjectTask> ParseTasks()
            {
                Dictionary<string, ProjectTask> uidTable = new Dictionary<string, ProjectTask>();

                // Outlines table: The key is parent's outline number, value is a list of child tasks with their indexes
                Dictionary<string, List<Tuple<int,ProjectTask>>> taskChildrenByOutline = new Dictionary<string, List<Tuple<int, ProjectTask>>>();
                // Maps an outline number to its task, so that the second pass can find the parent
                // of each group of children.
                Dictionary<string, ProjectTask> taskOutlineNumber = new Dictionary<string, ProjectTask>();
                Dictionary<ProjectTask, List<PredecessorLinkInfo>> links =
                    new Dictionary<ProjectTask, List<MsProjectXmlHelper.PredecessorLinkInfo>>();

                // Stays false until a non-null task has been read, so tasks flagged IsNull ahead
                // of the first real task do not use up the root slot.
                bool processedRoot = false;

                // Parse tasks, organize ProjectTasks in the children tables with outline key and store info for links
                this.ParseElement(_project, project =>
                {
                    if (_reader.LocalName == "Task")
                    {
                        string outlineNumber;
                        string outlineLevel;
                        string uid;
                        List<MsProjectXmlHelper.PredecessorLinkInfo> link;
                        // Only the first real task goes into the existing RootTask. Every later
                        // one becomes a new ProjectTask.
                        ProjectTask task = this.ParseTask(processedRoot ? null : project.RootTask, out outlineNumber, out outlineLevel, out uid, out link);
                        if (task != null)
                        {
                            processedRoot = true; // Only the first task is loaded into the root task

                            // Only nested tasks, top level tasks and the root task are kept.
                            int topOutlineSeparator = outlineNumber.LastIndexOf(".");
                            // Keeps nested tasks (with a dot after position 0), tasks at outline
                            // level "1", and the root. For example, outline "3" at level "1" is
                            // kept under "0", while a dotless task at any other level that is not
                            // the root is dropped.
                            if (topOutlineSeparator > 0 || outlineLevel == "1" || task == project.RootTask)
                            {
                                if (task != project.RootTask)
                                {
                                    // The parent key is everything before the last dot. For
                                    // example, "1.2.3" is filed under "1.2" with index 3, and "4"
                                    // is filed under "0" with index 4.
                                    string outlineKey = topOutlineSeparator > 0 ? outlineNumber.Substring(0, topOutlineSeparator) : "0"; // All root tasks are with no dot
                                    List<Tuple<int, ProjectTask>> currChildren;

                                    if (taskChildrenByOutline.TryGetValue(outlineKey, out currChildren) == false)
                                    {
                                        taskChildrenByOutline[outlineKey] = currChildren = new List<Tuple<int, ProjectTask>>();
                                    }

                                    // The index is parsed as a number, so "1.10" sorts after "1.9"
                                    // and not between "1.1" and "1.2".
                                    int index = Int32.Parse((topOutlineSeparator < 0) ? outlineNumber : outlineNumber.Substring(topOutlineSeparator + 1));
                                    currChildren.Add(Tuple.Create(index, task));
                                }

                                if (link != null && link.Count > 0)
                                {
                                    links[task] = link;
                                }

                                // When an outline number or UID appears twice, the later task
                                // replaces the earlier one in these tables.
                                taskOutlineNumber[outlineNumber] = task;
                                uidTable[uid] = task;
                            }
                        }
                    }

                    return false;
                });

                // The second pass starts only when the first pass found at least one non-root
                // task.
                if (taskChildrenByOutline.Count > 0)
                {
                    // Orders children by their numeric outline index. Sibling order in the file
                    // does not matter.
                    IComparer<Tuple<int, ProjectTask>> tupleIndexComparer = CoreUtilities.CreateComparer<Tuple<int, ProjectTask>>((i1, i2) =>
                        {
                            return i1.Item1.CompareTo(i2.Item1);
                        });

                    foreach (var i in taskChildrenByOutline)
                    {
                        ProjectTask parent;

                        // If no task has the parent outline number, the whole group is never
                        // attached, along with the tasks it holds.
                        if (taskOutlineNumber.TryGetValue(i.Key, out parent) == true)
                        {
                            var childrenList = i.Value;

                            // Adjusted based on index, after sorting
                            childrenList.Sort(tupleIndexComparer);

                            foreach (var j in childrenList)
                            {
                                ProjectTask child = j.Item2;
                                // Children are appended in sorted index order, so the collection
                                // order follows the outline numbers.
                                parent.Tasks.Add(child);

                                // Setup link predecessors
                                List<PredecessorLinkInfo> link;
                                // Links are resolved only now, when uidTable holds every task, so
                                // a predecessor that appears later in the file is still found.
                                // Predecessor UIDs that are missing from the table are ignored.
                                if (links.TryGetValue(child, out link))
                                {
                                    foreach (var linkInfo in link)
                                    {
                                        ProjectTask prev;
                                        if (linkInfo.PredecessorUID != null && uidTable.TryGetValue(linkInfo.PredecessorUID, out prev))
                                        {
                                            // The lag keeps its own format and estimated flag from
                                            // LagFormat, not the task's duration format.
                                            child.Predecessors.Add(
                                                prev,
                                                linkInfo.LinkType,
                                                new ProjectDuration(linkInfo.Lag, linkInfo.LagFormat, linkInfo.IsEstimated));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Returned for InitializeImpl to match assignments against. It holds every task
                // kept in the first pass, keyed by UID.
                return uidTable;
            }

            #endregion // ParseTasks

            #region ParseTime

            /// <summary>
            /// Parses the time element in format per ISO 8601, which is identifier available through the <see cref="System.Xml.XmlConvert"/> API.
            /// </summary>
            private static TimeSpan ParseTime(string value)
            {
                // We will assume that invariant format of ISO 8601, which is used by the .NET XmlConvert is used throughtout the Project XML
                // Reference: http://en.wikipedia.org/wiki/ISO_8601#Binary_and_time_zones
                return TimeSpan.ParseExact(value, "c", CultureInfo.InvariantCulture);
            }

            #endregion // ParseTime

            #region ParseTimePeriod

            /// <summary>
            /// DateRange is a struct, and CreateFromElement needs a reference type, so a
            /// StructWrapper is filled in place. Callers pass false, which keeps the dates as they
            /// are in the file. A FromDate or ToDate that is missing leaves that end at its default
            /// value.
            /// </summary>
            private DateRange? ParseTimePeriod(bool convertToUtc)
            {   
                StructWrapper<DateRange> dr =  this.CreateFromElement(
                    () => new StructWrapper<DateRange>(),
                    t =>
                    {   
                        switch (_reader.LocalName)
                        {   
                            case "FromDate":
                                // Value is a public field, not a property, so assigning
                                // Value.Start changes the wrapped struct itself rather than a
                                // copy.
                                t.Value.Start = convertToUtc ? this.ReadDate() : _reader.ReadElementContentAsDateTime();
                                break;
                            case "ToDate":
                                t.Value.End = convertToUtc ? this.ReadDate() : _reader.ReadElementContentAsDateTime();
                                break;
                            default:
                                return false;
                        }
                        return true;
                    });

                return (dr != null) ? new DateRange?(dr.Value) : null;
            }

            #endregion // ParseTimePeriod

            #region ParseWorkingTime

            /// <summary>
            /// Uses the same wrapper method as ParseTimePeriod for a TimeRange. The times are read
            /// with the invariant "c" format.
            /// </summary>
            private TimeRange? ParseWorkingTime()
            {
                StructWrapper<TimeRange> range = this.CreateFromElement(
                    () => new StructWrapper<TimeRange>(),
                    t =>
                    {
                        switch (_reader.LocalName)
                        {
                            case "FromTime":
                                t.Value.Start = ParseTime(_reader.ReadElementContentAsString());
                                break;

                            case "ToTime":
                                t.Value.End = ParseTime(_reader.ReadElementContentAsString());
                                break;

                            default:
                                return false;
                        }

                        return true;
                    });

                return (range != null) ? new TimeRange?(range.Value) : null;
            }

            #endregion // ParseWorkingTime

            #region ParseWorkingTimes

            /// <summary>
            /// Collects each WorkingTime into a WorkingHoursCollection. A self-closing WorkingTimes
            /// element gives null.
            /// </summary>
            private WorkingHoursCollection ParseWorkingTimes()
            {
                return this.CreateFromElement(
                    () => new WorkingHoursCollection(),
                    workingTimes =>
                    {
                        if (_reader.LocalName == "WorkingTime")
                        {
                            var workingTime = this.ParseWorkingTime();

                            if (workingTime.HasValue)
                            {
                                TimeRange range = workingTime.Value;
                                // An end time of 00:00 means the end of the day. For example,
                                // 16:00–00:00 becomes 16:00–24:00, which WriteDaySettings turns
                                // back into 00:00 on export.
                                if (range.End.Ticks == 0)
                                {
                                    range.End = new TimeSpan(TimeSpan.TicksPerDay);
                                }

                                workingTimes.Add(range);
                            }

                            return true;
                        }
                        return false;
                    });
            }

            #endregion // ParseWorkingTimes

            #region ParseWorkWeek

            /// <summary>
            /// Fills a ProjectCalendarWorkWeek. Its TimePeriod is read without UTC conversion and
            /// with no one-minute change, the same way WriteCalendarWorkweek writes it.
            /// </summary>
            private ProjectCalendarWorkWeek ParseWorkWeek()
            {
                return this.CreateFromElement(
                    () => new ProjectCalendarWorkWeek(),
                    w =>
                    {
                        switch (_reader.LocalName)
                        {
                            case "Name":
                                w.DisplayName = _reader.ReadElementContentAsString();
                                break;

                            case "TimePeriod":
                                var dateRange = this.ParseTimePeriod(false);
                                if (dateRange.HasValue)
                                {
                                    w.DateRange = dateRange.Value;
                                }
                                break;

                            case "WeekDays":
                                w.DaysOfWeek = this.ParseDaysOfWeek();
                                break;

                            default:
                                return false;
                        }

                        return true;
                    });
            }


            #endregion // ParseWorkWeek

            #region ParseWorkWeeks

            /// <summary>
            /// Adds the work weeks that were read to the calendar's WorkWeeks collection, skipping
            /// self-closing WorkWeek elements.
            /// </summary>
            private void ParseWorkWeeks(ProjectCalendar calendar)
            {
                this.ParseElement(calendar.WorkWeeks, w =>
                {
                    if (_reader.LocalName == "WorkWeek")
                    {
                        ProjectCalendarWorkWeek workWeek = this.ParseWorkWeek();
                        if (workWeek != null)
                        {
                            w.Add(workWeek);
                        }
                        return true;
                    }
                    return false;
                });
            }

            #endregion // ParseWorkWeeks

            #region ReadDate

            /// <summary>
            /// Reads the element's content as a DateTime, which moves the reader past it, and then
            /// converts the value to UTC.
            /// </summary>
            private DateTime ReadDate()
            {
                return this.ReadDate(_reader.ReadElementContentAsDateTime());
            }

            private DateTime ReadDate(DateTime date)
            {
                return _readDateFunc.Invoke(date);
            }

            #endregion // ReadDate

        }
        #endregion //ImportHelper Class

        #region ExportHelper Class

        /// <summary>
        /// Writes a project in a fixed order: settings, Calendars, Tasks, Resources, then
        /// Assignments. A calendar's UID is its index in project.Calendars plus
        /// CalendarIndexOffset, and a resource's UID is its index plus the same offset. Assignments
        /// are gathered while tasks are written, because they need both task and resource UIDs.
        /// </summary>
        private class ExportHelper
        {
            #region Private Data

            /// <summary>
            /// Makes the first UID 1. The same offset is also used to turn a resource's index into
            /// its UID.
            /// </summary>
            internal const int CalendarIndexOffset = 1;

            /// <summary>
            /// The inverse of the import conversion. It turns stored UTC dates back into the
            /// token's local time before writing.
            /// </summary>
            private Func<DateTime, DateTime> _writeDateFunc;
            private XmlWriter _writer;
            private Project _project;

            #endregion // Private Data

            #region Constructor

            private ExportHelper(Project project, XmlWriter writer, TimeZoneToken localToken)
            {
                CoreUtilities.ValidateNotNull(project);
                CoreUtilities.ValidateNotNull(writer);

                _project = project;
                _writer = writer;

                if (localToken != null)
                {
                    _writeDateFunc = (d) => ScheduleUtilities.ConvertFromUtc(localToken, d);
                }
                else
                {
                    _writeDateFunc = (d) => d.ToLocalTime();
                }
            }

            #endregion // Constructor

            #region Save

            /// <summary>
            /// Creates the writer and a helper, then writes the whole document. The using block
            /// flushes and disposes the writer, while the caller's stream stays open.
            /// </summary>
            public static void Save(Project project, Stream stream, TimeZoneToken localToken)
            {
                CoreUtilities.ValidateNotNull(project, "project");
                CoreUtilities.ValidateNotNull(stream, "stream");

                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = Encoding.UTF8;
                settings.Indent = true;
                settings.CloseOutput = false;

                using (var writer = XmlWriter.Create(stream, settings))
                {
                    localToken = localToken ?? project.TimeZoneInfoProviderResolved.LocalToken;

                    MsProjectXmlHelper.ExportHelper helper = new MsProjectXmlHelper.ExportHelper(project, writer, localToken);

                    // The resolved settings and calendar are used, so a project without its own
                    // settings or calendar still writes complete values.
                    ProjectSettings settingsResolved = project.SettingsResolved;
                    ProjectCalendar calendarResolved = project.CalendarResolved;
                    ProjectCalendarCollection calendars = project.Calendars;
                    // A resolved calendar that is not in the list is given the next free index.
                    // For example, with 3 listed calendars it becomes index 3 and UID 4.
                    int calendarResolvedIndex = calendars.IndexOf(calendarResolved);
                    if (calendarResolvedIndex < 0)
                    {
                        calendarResolvedIndex = calendars.Count;
                    }

                    // The argument true writes standalone="yes" in the XML declaration.
                    writer.WriteStartDocument(true);
                    writer.WriteStartElement("Project", "http://schemas.microsoft.com/project");

                    helper.WriteElementString("SaveVersion", 14);
                    helper.WriteElementString("ScheduleFromStart", project.IsScheduledFromStart);
                    // StartDate and FinishDate are converted from UTC. Import reads back only the
                    // one that matches ScheduleFromStart.
                    helper.WriteElementString("StartDate", project.Start, true);
                    helper.WriteElementString("FinishDate", project.Finish, true);
                    helper.WriteElementString("CriticalSlackLimit", settingsResolved.CriticalSlackLimit);
                    helper.WriteElementString("CalendarUID", calendarResolvedIndex + ExportHelper.CalendarIndexOffset);
                    helper.WriteElementString("DefaultStartTime", settingsResolved.DefaultStartTime);
                    helper.WriteElementString("DefaultFinishTime", settingsResolved.DefaultFinishTime);
                    helper.WriteElementString("MinutesPerDay", settingsResolved.MinutesPerDay);
                    helper.WriteElementString("MinutesPerWeek", settingsResolved.MinutesPerWeek);
                    helper.WriteElementString("DaysPerMonth", settingsResolved.DaysPerMonth);
                    helper.WriteDurationFormat("DurationFormat", settingsResolved.DurationFormat, false);
                    helper.WriteElementString("HonorConstraints", settingsResolved.AlwaysHonorTaskConstraintDates);
                    helper.WriteElementString("MultipleCriticalPaths", settingsResolved.ShouldCalculateMultipleCriticalPaths);
                    helper.WriteElementString("NewTasksEstimated", settingsResolved.NewTasksAreEstimated);

                    // When the settings leave the first day of the week unset, the current
                    // culture's first day is written. A reload then stores it as an explicit
                    // setting.
                    helper.WriteElementString("WeekStartDay", (int)(settingsResolved.FirstDayOfWeek ?? CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek));
                    helper.WriteElementString("AutoAddNewResourcesAndTasks", settingsResolved.AutoAddNewResources);

                    // Not currently used
                    helper.WriteElementString("ProjectExternallyEdited", false);

                    // Written from DateTime.Now with convertFromUtc false, because the value is
                    // already local.
                    helper.WriteElementString("LastSaved", DateTime.Now, false);

                    helper.WriteElementString("NewTasksAreManual", settingsResolved.NewTasksAreManual);
                    helper.WriteElementString("UpdateManuallyScheduledTasksWhenEditingLinks", settingsResolved.ShouldUpdateManualTasksWhenEditingLinks);

                    writer.WriteStartElement("Calendars");

                    // The loop writes calendars in list order with UID i+1, which matches the
                    // IndexOf-plus-offset values used for CalendarUID and BaseCalendarUID.
                    for (int i = 0, count = calendars.Count; i < count; ++i)
                    {
                        ProjectCalendar calendar = calendars[i];

                        helper.WriteCalendar(calendar, i + ExportHelper.CalendarIndexOffset);
                    }

                    // The next free zero-based index, used for calendars appended after the listed
                    // ones.
                    int nextCalendarId = calendars.Count;

                    if (calendars.Contains(calendarResolved) == false)
                    {
                        helper.WriteCalendar(calendarResolved, calendarResolvedIndex + ExportHelper.CalendarIndexOffset);
                        nextCalendarId++;
                    }

                    List<int> resourceCalendarIds = new List<int>();
                    // Each resource without a calendar in the list gets an empty calendar named
                    // after it, based on the project calendar. For example, with 2 listed
                    // calendars that include the resolved one, the first such resource gets UID 3
                    // and the next gets UID 4.
                    for (int i = 0, count = project.ResourceItems.Count; i < count; ++i)
                    {
                        ProjectResource resource = project.ResourceItems[i];

                        var resourceCalendar = project.Calendars.FromUniqueId(resource.CalendarId);
                        int resourceCalendarId = resourceCalendar != null
                            ? project.Calendars.IndexOf(resourceCalendar)
                            : -1;

                        if (resourceCalendarId < 0)
                        {
                            ProjectCalendar newCalendar = new ProjectCalendar();
                            newCalendar.DisplayName = resource.DisplayName;

                            helper.WriteCalendar(newCalendar, nextCalendarId + ExportHelper.CalendarIndexOffset, false, calendarResolvedIndex + ExportHelper.CalendarIndexOffset);
                            resourceCalendarId = nextCalendarId;
                            nextCalendarId++;
                        }

                        // Kept in ResourceItems order so the loop below can fetch each resource's
                        // calendar UID by position.
                        resourceCalendarIds.Add(resourceCalendarId + ExportHelper.CalendarIndexOffset);
                    }

                    writer.WriteEndElement(); // Calendars - End

                    writer.WriteStartElement("Tasks");

                    List<AssignmentExporter> assignments = new List<AssignmentExporter>();
                    // The root task is written at outline level 0 with a null outline number,
                    // which WriteTaskWithDescendants writes as "0". Its children are numbered from
                    // "1".
                    helper.WriteTaskWithDescendants(project.RootTask, 0, null, assignments);

                    writer.WriteEndElement(); // Tasks - End

                    writer.WriteStartElement("Resources");

                    // Per the MS Project implementation, the Resource.Id (UID and ID) of the unassigned resource should be 0 - add it explicitly
                    helper.WriteResource(null, 0, calendarResolvedIndex + ExportHelper.CalendarIndexOffset);

                    // Per the MS Project implementation, the Resource.Id (UID and ID) of the real resources should be from 1
                    int resId = 0;
                    // The counter starts the real resources at UID 1, which matches the index plus
                    // CalendarIndexOffset that WriteTaskWithDescendants gives to each assignment's
                    // ResourceUID.
                    foreach (ProjectResource res in project.ResourceItems)
                    {
                        resId++;

                        helper.WriteResource(res, resId, resourceCalendarIds[resId - 1]);
                    }

                    writer.WriteEndElement(); // Resources - End

                    // The Assignments element is written only when there is at least one entry.
                    // Entries are numbered from 1 in the order the tasks were visited.
                    if (assignments.Count > 0)
                    {
                        writer.WriteStartElement("Assignments");

                        int aId = 0;
                        foreach (AssignmentExporter ass in assignments)
                        {
                            aId++;
                            helper.WriteAssignment(ass, aId);
                        }

                        writer.WriteEndElement(); // Assignments - End
                    }

                    writer.WriteEndElement(); // Project - End
                    writer.WriteEndDocument();
                }
            }
            #endregion // Save

            #region WriteAssignment

            /// <summary>
            /// Writes one Assignment. When a task is attached, its calculated start and finish and
            /// its remaining work go in too. Units is always written, and it stays 1.0 for
            /// placeholder entries.
            /// </summary>
            private void WriteAssignment(MsProjectXmlHelper.AssignmentExporter info, int id)
            {
                _writer.WriteStartElement("Assignment");

                this.WriteElementString("UID", id);
                this.WriteElementString("TaskUID", info.TaskUID);
                this.WriteElementString("ResourceUID", info.ResourceUID);

                if (info.Task != null) // No task => no extra data
                {
                    this.WriteElementStringIf("Finish", info.Task.CalculatedFinish);

                    // Work done is written only when progress has been made. For example, an
                    // actual duration of 16 hours with 8 hours remaining gives ActualWork
                    // "PT8H0M0S".
                    if (info.Task.PercentComplete > 0)
                    {
                        this.WriteElementString("PercentWorkComplete", info.Task.PercentComplete);
                        this.WriteDuration("ActualWork", info.Task.ActualDuration.Duration.Subtract(info.Task.RemainingDuration.Duration));
                    }

                    this.WriteDuration("RemainingWork", info.Task.RemainingDuration);
                    this.WriteElementStringIf("Start", info.Task.CalculatedStart);
                }
                this.WriteElementString("Units", info.Units);

                _writer.WriteEndElement(); // Assignment - End
            }

            #endregion // WriteAssignment

            #region WriteCalendar

            /// <summary>
            /// Works out the BaseCalendarUID for a calendar that is not a base calendar, by finding
            /// the listed calendar whose UniqueId equals its BaseCalendarId. If none is found, the
            /// calendar is written as a base calendar with base UID 0.
            /// </summary>
            private void WriteCalendar(ProjectCalendar calendar, int calendarIndex)
            {
                bool isBaseCalendar = calendar.IsBaseCalendar;
                int baseCalendarUID = -1;

                if (isBaseCalendar == false)
                {
                    // Get the index of the calendar that has this one's BaseCalendarId as its UniqueId
                    var containingCalendar = _project.Calendars.FromUniqueId(calendar.BaseCalendarId);
                    if (containingCalendar != null)
                    {
                        // The base is identified by its index plus the offset, the same numbering
                        // the Calendars loop in Save uses.
                        baseCalendarUID = _project.Calendars.IndexOf(containingCalendar) + ExportHelper.CalendarIndexOffset;
                    }
                }

                // If the baseCalendarUID is -1 then that is an invalid value for the UID and it will link to itself
                // when the file is loaded. That is why we are setting isBaseCalendar to true in such cases.
                if (isBaseCalendar == false && baseCalendarUID < 0)
                {
                    isBaseCalendar = true;
                    baseCalendarUID = 0;
                }

                WriteCalendar(calendar, calendarIndex, isBaseCalendar, baseCalendarUID);
            }

            /// <summary>
            /// Writes the Calendar element itself. Week days are always attempted, while Exceptions
            /// and WorkWeeks appear only when their collections are not empty. The cache is built
            /// once per calendar and passed to every exception and work week.
            /// </summary>
            private void WriteCalendar(ProjectCalendar calendar, int calendarIndex, bool isBaseCalendar, int baseCalendarUID)
            {
                DayCalendarWorkingTimeCache workingTimeCache = new DayCalendarWorkingTimeCache(calendar);

                _writer.WriteStartElement("Calendar");

                this.WriteElementString("UID", calendarIndex);
                // A calendar without a name is given a new GUID in "D" format, so the Name element
                // is never empty. As a result, repeated saves give the same calendar different
                // names.
                this.WriteElementString("Name", String.IsNullOrEmpty(calendar.DisplayName)
                    ? Guid.NewGuid().ToString("D")
                    : calendar.DisplayName);
                this.WriteElementString("IsBaseCalendar", isBaseCalendar);
                this.WriteElementString("BaseCalendarUID", baseCalendarUID);
                this.WriteCalendarWeekDays(calendar.DaysOfWeek);

                if (calendar.Exceptions.Count > 0)
                {
                    _writer.WriteStartElement("Exceptions");

                    foreach (ProjectCalendarException exception in calendar.Exceptions)
                    {
                        this.WriteCalendarException(calendar, exception, workingTimeCache);
                    }

                    _writer.WriteEndElement(); // Exceptions - End
                }

                if (calendar.WorkWeeks.Count > 0)
                {
                    _writer.WriteStartElement("WorkWeeks");

                    foreach (ProjectCalendarWorkWeek workweek in calendar.WorkWeeks)
                    {
                        this.WriteCalendarWorkweek(calendar, workweek, workingTimeCache);
                    }

                    _writer.WriteEndElement(); // WorkWeeks - End
                }

                _writer.WriteEndElement(); // Calendar - End
            }

            #endregion // WriteCalendar

            #region WriteCalendarException

            /// <summary>
            /// Writes one exception, or returns without writing anything when the recurrence cannot
            /// be expressed as an Exception Type code. The reason for each such return is logged
            /// only when debugger logging is on, and the rest of the calendar is still written.
            /// </summary>
            private void WriteCalendarException(ProjectCalendar calendar, ProjectCalendarException exception, DayCalendarWorkingTimeCache workingTimeCache)
            {
                DaySettings settings = exception.DaySettings;
                if (settings == null)
                {
                    // We can't write an exception in XML that does not have any DaySettings defined, unfortunately.
                    if (CoreUtilities.IsDebuggerLogging())
                    {
                        CoreUtilities.DebuggerLog(
                            40,
                            "Global",
                            "Can't write Project XML out for an exception without DaySettings" + Environment.NewLine);
                    }

                    return;
                }

                DateRange dateRange = exception.DateRange;
                DateTime endDate;
                try
                {
                    // The inverse of ToException's added minute. A DateRange.End at midnight is
                    // written as 23:59 of the day before, and an End of DateTime.MinValue cannot
                    // be moved back, so it is logged instead.
                    endDate = dateRange.End.AddMinutes(-1);
                }
                catch (ArgumentOutOfRangeException)
                {
                    if (CoreUtilities.IsDebuggerLogging())
                    {
                        CoreUtilities.DebuggerLog(
                            40,
                            "Global",
                            String.Format("Can't write Project XML out for an exception with an end time out of range, {0}", dateRange.End) + Environment.NewLine);
                    }

                    return;
                }

                DateRecurrence recurrence = exception.Recurrence;

                int type;
                int? month = null;
                int? monthDay = null;
                int? monthItem = null;
                int? monthPosition = null;
                int? period = null;
                int monthItemDay = 0;
                int monthItemWeekend = 0;
                int monthItemWeek = 0;

                DayOfWeekFlags dowFlags = 0;
                DayOfWeekRecurrenceRule dowRule = null;
                DayOfMonthRecurrenceRule domRule = null;
                MonthOfYearRecurrenceRule moyRule = null;
                SubsetRecurrenceRule subsetRule = null;
                // Tallies the recurrence rules by kind. Each day rule adds its bit to dowFlags and
                // is counted as a weekend day or a weekday. Any rule kind not listed here stops
                // the export of this exception.
                foreach (DateRecurrenceRuleBase rule in recurrence.Rules)
                {
                    if (rule is DayOfWeekRecurrenceRule)
                    {
                        dowRule = rule as DayOfWeekRecurrenceRule;
                        monthItemDay++;
                        // The bit number is the DayOfWeek value, the same layout ToException reads
                        // back for weekly patterns.
                        dowFlags |= (DayOfWeekFlags)(1 << (int)dowRule.Day);

                        DayOfWeek dow = dowRule.Day;

                        // Day containing Sunday or Saturday.
                        if (dow == DayOfWeek.Sunday || dow == DayOfWeek.Saturday)
                        {
                            monthItemWeekend++;
                        }
                        else // One of the weekdays
                        {
                            monthItemWeek++;
                        }
                    }
                    else if (rule is DayOfMonthRecurrenceRule)
                    {
                        domRule = rule as DayOfMonthRecurrenceRule;
                    }
                    else if (rule is MonthOfYearRecurrenceRule)
                    {
                        moyRule = rule as MonthOfYearRecurrenceRule;
                    }
                    else if (rule is SubsetRecurrenceRule)
                    {
                        subsetRule = rule as SubsetRecurrenceRule;
                        // A subset position can be expressed only for monthly and yearly
                        // frequencies, where it becomes MonthPosition.
                        switch (recurrence.Frequency)
                        {
                            case DateRecurrenceFrequency.Monthly:
                            case DateRecurrenceFrequency.Yearly:
                                monthPosition = subsetRule.OccurrenceInstance;
                                break;

                            default:
                                if (CoreUtilities.IsDebuggerLogging())
                                {
                                    CoreUtilities.DebuggerLog(
                                        40,
                                        "Global",
                                        String.Format("Can't write Project XML out for an exception with a SubsetRecurrenceRule rule with a frequency of '{0}'", recurrence.Frequency) + Environment.NewLine);
                                }

                                return;
                        }
                    }
                    else
                    {
                        if (CoreUtilities.IsDebuggerLogging())
                        {
                            CoreUtilities.DebuggerLog(
                                40,
                                "Global",
                                String.Format("Can't write Project XML out for an exception with this type of recurrence rule '{0}'", rule.GetType()) + Environment.NewLine);
                        }

                        return;
                    }
                }

                // Outside weekly recurrences, only these day sets map to a MonthItem: no days, a
                // single day, the exact weekend pair, all five weekdays, or all seven days. Counts
                // of 3, 4 or 6 are left marked as not proper.
                bool properDayOfWeekFlags = false;
                switch (monthItemDay)
                {
                    case 0:
                        properDayOfWeekFlags = true;
                        break;

                    case 1:
                        properDayOfWeekFlags = true;
                        // A single day becomes code 3 plus the day. For example, Tuesday (2) gives
                        // MonthItem 5, which GetDaysOfWeekFromMonthItem turns back into Tuesday.
                        monthItem = 3 + (int)dowRule.Day;

                        if (monthPosition == null)
                        {
                            // A position taken from a SubsetRecurrenceRule wins over the day
                            // rule's own relative position.
                            monthPosition = dowRule.RelativePosition;
                        }
                        break;

                    case 2:
                        // Two day rules are accepted only when they are exactly Saturday and
                        // Sunday. Any other pair is rejected below.
                        properDayOfWeekFlags = (dowFlags == (DayOfWeekFlags.Saturday | DayOfWeekFlags.Sunday));
                        monthItem = ExceptionInfo.MonthItemWeekendDay;
                        break;

                    case 5:
                        properDayOfWeekFlags = (dowFlags == (DayOfWeekFlags.Monday | DayOfWeekFlags.Tuesday | DayOfWeekFlags.Wednesday | DayOfWeekFlags.Thursday | DayOfWeekFlags.Friday));
                        monthItem = ExceptionInfo.MonthItemWeekDay;
                        break;

                    case 7:
                        properDayOfWeekFlags = (dowFlags == (DayOfWeekFlags.Sunday | DayOfWeekFlags.Monday | DayOfWeekFlags.Tuesday | DayOfWeekFlags.Wednesday | DayOfWeekFlags.Thursday | DayOfWeekFlags.Friday | DayOfWeekFlags.Saturday));
                        monthItem = ExceptionInfo.MonthItemDay;
                        break;
                }

                // Weekly recurrences can hold any set of days through the DaysOfWeek bitmask, but
                // they need at least one. All other frequencies need one of the accepted day sets.
                if (recurrence.Frequency == DateRecurrenceFrequency.Weekly)
                {
                    if (dowFlags == 0)
                    {
                        if (CoreUtilities.IsDebuggerLogging())
                        {
                            CoreUtilities.DebuggerLog(
                                40,
                                "Global",
                                String.Format("Can't write Project XML out for an exception with a weekly recurrence with no DayOfWeekRecurrenceRules specified: {0}", recurrence) + Environment.NewLine);
                        }

                        return;
                    }
                }
                else
                {
                    if (!properDayOfWeekFlags)
                    {
                        if (CoreUtilities.IsDebuggerLogging())
                        {
                            CoreUtilities.DebuggerLog(
                                40,
                                "Global",
                                String.Format("Can't write Project XML out for an exception with a '{0}' recurrence frequency with random DayOfWeekRecurrenceRules, they can be either all 7 days, both weekend days, all 5 week days or a single day of the week: {1}", recurrence.Frequency, recurrence) + Environment.NewLine);
                        }

                        return;
                    }
                }

                switch (recurrence.Frequency)
                {
                    case DateRecurrenceFrequency.Yearly:
                        if (moyRule == null)
                        {
                            if (CoreUtilities.IsDebuggerLogging())
                            {
                                CoreUtilities.DebuggerLog(
                                    40,
                                    "Global",
                                    String.Format("Can't write Project XML out for an exception with a yearly recurrency frequency without a MonthOfYearRecurrenceRule: '{0}'", recurrence) + Environment.NewLine);
                            }

                            return;
                        }

                        // The file's month is zero-based, so MonthOfYearRecurrenceRule month 12 is
                        // written as 11.
                        month = moyRule.Month - 1;

                        // A yearly recurrence with a day-of-month rule is Type 2. Without one it
                        // is Type 3, the relative form, which uses MonthItem and MonthPosition.
                        if (domRule != null) // Month End Date
                        {
                            type = 2;
                            monthDay = domRule.DayOfMonth;
                        }
                        else // Month Relative
                        {
                            type = 3;
                        }
                        break;

                    case DateRecurrenceFrequency.Weekly:
                        // The weekly type writes the interval as Period and the day bitmask
                        // further down, and clears the relative fields.
                        period = recurrence.Interval;
                        type = 6;
                        monthPosition = null;
                        monthItem = null;
                        break;

                    case DateRecurrenceFrequency.Monthly:
                        // A monthly day-of-month rule gives Type 4 and clears the relative fields.
                        // A day rule instead gives Type 5, and having neither cannot be expressed.
                        if (domRule != null) // Monthly
                        {
                            type = 4;
                            monthDay = domRule.DayOfMonth;
                            monthPosition = null;
                            monthItem = null;
                        }
                        else if (monthItemDay > 0) // Monthly Relative
                        {
                            type = 5;
                        }
                        else
                        {
                            if (CoreUtilities.IsDebuggerLogging())
                            {
                                CoreUtilities.DebuggerLog(
                                    40,
                                    "Global",
                                    String.Format("Can't write Project XML out for an exception with a monthly recurrency frequency without having either a DayOnMonthRecurrrenceRule or a DayOfWeekRecurrenceRule: '{0}'", recurrence) + Environment.NewLine);
                            }

                            return;
                        }

                        // Period is written only for a positive interval. When Period is missing,
                        // ToException's Interval is left at 0.
                        if (recurrence.Interval > 0)
                        {
                            period = recurrence.Interval;
                        }

                        break;

                    case DateRecurrenceFrequency.Daily:
                        monthPosition = null;
                        monthItem = null;

                        // Daily recurrences limited to the five weekdays are written as the
                        // weekday type. Other day limits except all seven days cannot be held.
                        // Only an interval above 1 counts as the daily-work type.
                        if (monthItemDay == 5) // Weekday
                        {
                            if (recurrence.Interval > 0)
                            {
                                period = recurrence.Interval;
                            }

                            type = 8;
                        }
                        else if (monthItemDay > 0 && monthItemDay < 7)
                        {
                            if (CoreUtilities.IsDebuggerLogging())
                            {
                                CoreUtilities.DebuggerLog(
                                    40,
                                    "Global",
                                    String.Format("Can't write Project XML out for an exception with a daily recurrence limited to days other than all 5 week days or all 7 days: '{0}'", recurrence) + Environment.NewLine);
                            }

                            return;
                        }
                        else if (recurrence.Interval > 1) // Daily Work
                        {
                            period = recurrence.Interval;
                            type = 7;
                        }
                        else // Day
                        {
                            // A daily recurrence over every day with interval 0 or 1 becomes Type
                            // 1, which is written without a Period.
                            type = 1;
                        }
                        break;

                    default:
                        if (CoreUtilities.IsDebuggerLogging())
                        {
                            CoreUtilities.DebuggerLog(
                                40,
                                "Global",
                                String.Format("Can't write Project XML out for an exception with a recurrency frequency of '{0}'", recurrence.Frequency) + Environment.NewLine);
                        }

                        return;
                }

                _writer.WriteStartElement("Exception");

                // Without an Until, the count alone limits the recurrence, and import then leaves
                // Until unset.
                bool occurrencesSpecified = recurrence.Until.HasValue == false;

                this.WriteElementString("EnteredByOccurrences", occurrencesSpecified);

                _writer.WriteStartElement("TimePeriod");

                // Written with convertFromUtc false, matching the unconverted read in
                // ParseTimePeriod(false).
                WriteElementString("FromDate", dateRange.Start, false);
                WriteElementString("ToDate", endDate, false);

                _writer.WriteEndElement(); // TimePeriod - End

                // Occurrences is written for a count-limited recurrence, and for an Until-limited
                // one only when its count is positive.
                if (occurrencesSpecified || recurrence.Count > 0)
                {
                    this.WriteElementString("Occurrences", recurrence.Count);
                }

                this.WriteElementString("Name", exception.DisplayName);
                this.WriteElementString("Type", type);

                // Only the weekly type carries the bitmask. For example, Monday plus Friday is
                // written as 34.
                if (recurrence.Frequency == DateRecurrenceFrequency.Weekly)
                {
                    this.WriteElementString("DaysOfWeek", (int)dowFlags);
                }

                if (period != null)
                {
                    this.WriteElementString("Period", period.Value);
                }

                if (month != null)
                {
                    this.WriteElementString("Month", month.Value);
                }

                if (monthDay != null)
                {
                    this.WriteElementString("MonthDay", monthDay.Value);
                }

                if (monthItem != null)
                {
                    this.WriteElementString("MonthItem", monthItem.Value);
                }

                // The inverse of ToException's conversion: -1 (last) becomes 4, and 1 to 4 become
                // 0 to 3. A position of 0 is left out, so import reads it as 0, which is first.
                if (monthPosition != null && monthPosition.Value != 0)
                {
                    int monthPositionValue = monthPosition.Value;

                    if (monthPositionValue < 0)
                    {
                        monthPositionValue = 4;
                    }
                    else
                    {
                        monthPositionValue--;
                    }

                    this.WriteElementString("MonthPosition", monthPositionValue);
                }

                this.WriteDaySettings(settings);

                _writer.WriteEndElement(); // Exception - End
            }

            #endregion // WriteCalendarException

            #region WriteCalendarWeekDays

            /// <summary>
            /// Opens the WeekDays element only when the first day with settings is found, so a
            /// calendar where no day has settings writes no WeekDays element. A day without
            /// settings means the calendar's default and is left out.
            /// </summary>
            private void WriteCalendarWeekDays(ScheduleDaysOfWeek daysOfWeek)
            {
                if (daysOfWeek == null)
                {
                    return;
                }

                int countOfDaysOfWeekWritten = 0;

                // Enum.GetValues returns the days from Sunday to Saturday, so DayType goes from 1
                // to 7 in that order, the numbering ParseDayType reverses.
                foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
                {
                    var dow = daysOfWeek[day];
                    if (dow != null)
                    {
                        DaySettings daySettings = dow.DaySettings;

                        if (daySettings != null) // Null values are valid - they means default for the calendar
                        {
                            if (countOfDaysOfWeekWritten == 0)
                            {
                                _writer.WriteStartElement("WeekDays");
                            }

                            countOfDaysOfWeekWritten++;
                            _writer.WriteStartElement("WeekDay");
                            this.WriteElementString("DayType", 1 + (int)day);

                            this.WriteDaySettings(daySettings);

                            _writer.WriteEndElement(); // WeekDay - End
                        }
                    }
                }

                if (countOfDaysOfWeekWritten > 0)
                {
                    _writer.WriteEndElement(); // WeekDays - End
                }
            }

            #endregion // WriteCalendarWeekDays

            #region WriteCalendarWorkweek

            /// <summary>
            /// Work week periods are written unchanged, with no one-minute adjustment.
            /// ParseWorkWeek reads them back the same way.
            /// </summary>
            private void WriteCalendarWorkweek(ProjectCalendar calendar, ProjectCalendarWorkWeek workweek, DayCalendarWorkingTimeCache workingTimeCache)
            {
                DateRange dateRange = workweek.DateRange;
                _writer.WriteStartElement("WorkWeek");
                _writer.WriteStartElement("TimePeriod");

                WriteElementString("FromDate", dateRange.Start, false);
                WriteElementString("ToDate", dateRange.End, false);

                _writer.WriteEndElement(); // TimePeriod - End

                this.WriteElementString("Name", workweek.DisplayName);

                ScheduleDaysOfWeek days = workweek.DaysOfWeek;
                this.WriteCalendarWeekDays(days);

                _writer.WriteEndElement(); // WorkWeek - End
            }

            #endregion // WriteCalendarWorkweek

            #region WriteDaySettings

            /// <summary>
            /// An IsWorkday that is null counts as non-working. WorkingTimes is written only for
            /// working days, so the hours of a non-working day are not saved.
            /// </summary>
            private void WriteDaySettings(DaySettings daySettings)
            {
                bool isWorking = daySettings.IsWorkday.HasValue && daySettings.IsWorkday.Value;
                this.WriteElementString("DayWorking", isWorking);
                if (isWorking)
                {
                    _writer.WriteStartElement("WorkingTimes");

                    foreach (TimeRange workingTime in daySettings.WorkingHours)
                    {
                        _writer.WriteStartElement("WorkingTime");
                        this.WriteElementString("FromTime", workingTime.Start);
                        // An end of 24:00 or later is written as 00:00, which ParseWorkingTimes
                        // turns back into 24:00 on import.
                        this.WriteElementString("ToTime", workingTime.End.Ticks >= TimeSpan.TicksPerDay ? TimeSpan.Zero : workingTime.End);
                        _writer.WriteEndElement(); // WorkingTime - End
                    }

                    _writer.WriteEndElement(); // WorkingTimes - End
                }
            }

            #endregion // WriteDaySettings

            #region WriteDuration

            /// <summary>
            /// Writes the TimeSpan of a ProjectDuration. The format and estimated flag are not
            /// written here.
            /// </summary>
            private void WriteDuration(string localName, ProjectDuration duration)
            { 
                this.WriteDuration(localName, duration.Duration);
            }

            private void WriteDuration(string localName, TimeSpan? span)
            { 
                // A null span writes no element at all.
                if(span != null)
                {
                    this.WriteDuration(localName, span.Value);
                }
            }

            /// <summary>
            /// The whole span is written as total hours, with no day part, so import does not have
            /// to apply its month and day scaling. For example, 1 day 2 hours 30 minutes gives
            /// "PT26H30M0S". Milliseconds are dropped.
            /// </summary>
            private void WriteDuration(string localName, TimeSpan span)
            {
                // http://www.w3.org/TR/xmlschema-2/#duration
                // The entire hours value is used for the duration, which can be like PT2898H56M0S.
                StringBuilder sb = new StringBuilder();
                sb.Append("PT");

                // The cast truncates, and the whole hours are then taken off so that the minutes
                // and seconds hold only the remainder.
                int totalHours = (int)span.TotalHours;
                    
                sb.Append(totalHours.ToString());
                sb.Append("H");

                span = span.Subtract(TimeSpan.FromHours(totalHours));
                sb.Append(span.Minutes.ToString());
                sb.Append("M");
                sb.Append(span.Seconds.ToString());
                sb.Append("S");

                this.WriteElementString(localName, sb.ToString());
            }

            #endregion // WriteDuration

            #region WriteDurationFormat

            /// <summary>
            /// Maps the format to its number: Null is written as 21, Seconds as 3 and
            /// ElapsedSeconds as 4, while every other member is written as its own enum value.
            /// Estimated formats add 32, so an estimated format 7 is written as 39.
            /// </summary>
            private void WriteDurationFormat(string localName, ProjectDurationFormat format, bool isEstimated)
            {
                int val;

                switch (format)
                {
                    case ProjectDurationFormat.Null:
                        val = 21;
                        break;

                    case ProjectDurationFormat.Seconds:
                        val = 3;
                        break;

                    case ProjectDurationFormat.ElapsedSeconds:
                        val = 4;
                        break;

                    default:
                        val = (int)format;
                        break;
                }

                if (isEstimated)
                {
                    //Per the MS Project interop documentation, the estimated durations are incremented by 32.
                    //See the attachment in http://msdn.microsoft.com/en-us/library/aa946936.aspx (Param name="SubFormat" Indicates a format variation).
                    val += 32;
                }

                this.WriteElementString(localName, val);
            }

            #endregion // WriteDurationFormat

            #region WriteElementString

            /// <summary>
            /// XmlConvert formats numbers in invariant form, independent of the current culture.
            /// </summary>
            private void WriteElementString(string localName, int value)
            {
                _writer.WriteElementString(localName, XmlConvert.ToString(value));
            }

            private void WriteElementString(string localName, decimal value)
            {
                _writer.WriteElementString(localName, XmlConvert.ToString(value));
            }

            private void WriteElementString(string localName, string value)
            {
                _writer.WriteElementString(localName, value);
            }

            /// <summary>
            /// The "c" format, for example "08:00:00", is the one ParseTime expects on import.
            /// </summary>
            private void WriteElementString(string localName, TimeSpan value)
            {
                _writer.WriteElementString(localName, value.ToString("c", CultureInfo.InvariantCulture));
            }

            /// <summary>
            /// Booleans are written as "1" or "0". Both are valid xs:boolean text, which
            /// ReadElementContentAsBoolean accepts on import.
            /// </summary>
            private void WriteElementString(string localName, bool value)
            {
                _writer.WriteElementString(localName, ExportHelper.GetString(value));
            }

            /// <summary>
            /// Null dates are left out. By default the value is converted from UTC; exception and
            /// work week dates pass false instead.
            /// </summary>
            private void WriteElementStringIf(string localName, DateTime? value, bool convertFromUtc = true)
            {
                if (value.HasValue)
                {
                    this.WriteElementString(localName, value.Value, convertFromUtc);
                }
            }

            private void WriteElementString(string localName, DateTime value, bool convertFromUtc)
            {
                _writer.WriteElementString(localName, this.GetString(value, convertFromUtc));
            }

            private void WriteElementString(string localName, float value)
            {
                _writer.WriteElementString(localName, this.GetString(value));
            }

            #endregion // WriteElementString

            #region WriteResource

            /// <summary>
            /// With a null resource, a placeholder is written with no Name. A calendarId of 0 or
            /// less leaves out CalendarUID.
            /// </summary>
            private void WriteResource(ProjectResource resource, int id, int calendarId = 0)
            {
                _writer.WriteStartElement("Resource");
                this.WriteElementString("UID", id);
                this.WriteElementString("ID", id);
                this.WriteElementString("Type", 1); // 1:WORK, 0:MATERIAL
                this.WriteElementString("IsNull", false);

                if (resource != null)
                {
                    this.WriteElementString("Name", resource.DisplayName);
                }

                if (calendarId > 0)
                {
                    this.WriteElementString("CalendarUID", calendarId);
                }
                _writer.WriteEndElement(); // Resource - End
            }

            #endregion // WriteResource

            #region WriteSlack

            /// <summary>
            /// Only the TimeSpan is written. The slack's format and estimated flag are not saved.
            /// </summary>
            private void WriteSlack(string localName, ProjectDuration duration)
            {
                this.WriteSlack(localName, duration.Duration);
            }

            /// <summary>
            /// Example: 8 hours is 480 minutes, which is written as 4800. Fractions of a tenth of a
            /// minute are truncated by the int cast.
            /// </summary>
            private void WriteSlack(string localName, TimeSpan span)
            {
                // Slack is in tenths of minutes.
                this.WriteElementString(localName, (int)(span.TotalMinutes * 10));
            }

            #endregion // WriteSlack

            #region WriteTaskWithDescendants

            /// <summary>
            /// Writes the task, then walks its children depth-first, so each parent comes before
            /// its descendants and outline numbers go up in document order. Assignments are
            /// collected as the walk goes, for Save to write after Resources.
            /// </summary>
            private void WriteTaskWithDescendants(ProjectTask task, int outlineLevel, string outlineNumber, List<AssignmentExporter> assignments)
            {
                _writer.WriteStartElement("Task");

                // UID and ID are both task.Id. PredecessorUID is written from link.From.Id, so
                // links resolve against these UIDs on import.
                this.WriteElementString("UID", task.Id.ToString());
                this.WriteElementString("ID", task.Id.ToString());

                this.WriteElementString("Active", task.IsActive);

                this.WriteElementString("Critical", task.IsCritical);
                this.WriteElementString("Estimated", task.IsEstimated);
                this.WriteElementString("HideBar", task.IsBarHidden);
                this.WriteElementString("Manual", task.IsManual);
                this.WriteElementString("Milestone", task.IsMilestone);
                this.WriteElementString("Rollup", task.Rollup);
                this.WriteElementString("Summary", task.IsSummary);

                this.WriteElementString("DisplayAsSummary", false);

                this.WriteElementString("Name", task.TaskName);
                this.WriteElementString("Type", 1);
                this.WriteElementString("IsNull", false);
                // The root has a null outline number and is written as "0". ParseTasks then files
                // top-level tasks under the key "0" and attaches them to it.
                this.WriteElementString("OutlineNumber", outlineNumber != null ? outlineNumber.ToString() : "0");
                this.WriteElementString("OutlineLevel", outlineLevel.ToString());
                if (String.IsNullOrEmpty(task.Notes) == false)
                {
                    this.WriteElementString("Notes", task.Notes);
                }

                this.WriteElementString("Priority", 500);

                // Duration carries the scheduled duration, while ManualDuration further down
                // carries task.Duration. Import prefers ManualDuration when present.
                this.WriteDuration("Duration", task.ScheduledDuration);

                // The duration text is written whenever the manual duration is not a plain value.
                // ParseTask restores it only for manual tasks.
                if (task.ManualDuration.Type != ManualValueType.Value)
                {
                    this.WriteElementString("DurationText", task.DurationText);
                }

                this.WriteElementStringIf("Start", task.Start);
                this.WriteElementStringIf("Finish", task.Finish);

                if (task.ManualStartType != ManualValueType.Value)
                {
                    this.WriteElementString("StartText", task.StartText);
                }

                if (task.ManualFinishType != ManualValueType.Value)
                {
                    this.WriteElementString("FinishText", task.FinishText);
                }

                this.WriteElementStringIf("Deadline", task.Deadline);
                this.WriteElementStringIf("EarlyStart", task.EarlyStart);
                this.WriteElementStringIf("EarlyFinish", task.EarlyFinish);
                this.WriteElementStringIf("LateStart", task.LateStart);
                this.WriteElementStringIf("LateFinish", task.LateFinish);

                // The manual values should be written out even if they are not manually entered and they
                // should be the same as the scheduled dates if they are not manually entered.
                if (task.Start != null && task.ManualStartType == ManualValueType.Value)
                {   
                    this.WriteElementString("ManualStart", task.Start.Value, true);
                }
                else
                {   
                    // Without a manual value, the scheduled date is written, so ManualStart is
                    // always present in the output.
                    this.WriteElementString("ManualStart", task.ScheduledStart, true);
                }

                if (task.Finish != null && task.ManualFinishType == ManualValueType.Value)
                {   
                    this.WriteElementString("ManualFinish", task.Finish.Value, true);
                }
                else
                {   
                    this.WriteElementString("ManualFinish", task.ScheduledFinish, true);
                }
                
                this.WriteDuration("ManualDuration", task.Duration);
                this.WriteElementStringIf("ActualStart", task.ActualStart);
                this.WriteElementStringIf("ActualFinish", task.ActualFinish);
                this.WriteDuration("ActualDuration", task.ActualDuration);
                this.WriteDuration("RemainingDuration", task.RemainingDuration);
                this.WriteSlack("FreeSlack", task.FreeSlack);
                this.WriteSlack("TotalSlack", task.TotalSlack);
                this.WriteSlack("StartSlack", task.StartSlack);
                this.WriteSlack("FinishSlack", task.FinishSlack);
                // The int cast drops any fractional percentage.
                this.WriteElementString("PercentComplete", (int)task.PercentComplete);

                // The task's IsEstimated flag is folded into the format number, adding 32 when
                // set.
                this.WriteDurationFormat("DurationFormat", task.DurationFormat, task.IsEstimated);

                this.WriteElementString("CalendarUID", -1);
                this.WriteElementString("ConstraintType", (int)task.ConstraintType);
                this.WriteElementStringIf("ConstraintDate", task.ConstraintDate);

                // One PredecessorLink is written per dependency. The lag is written in tenths of
                // minutes, and its own format carries the lag's estimated flag.
                foreach (ProjectTaskDependency link in task.Predecessors)
                {
                    _writer.WriteStartElement("PredecessorLink");
                    this.WriteElementString("PredecessorUID", link.From.Id);
                    this.WriteElementString("Type", (int)link.Link);
                    this.WriteElementString("CrossProject", false);
                    this.WriteSlack("LinkLag", link.Lag.Duration);
                    this.WriteDurationFormat("LagFormat", link.Lag.Format, link.Lag.IsEstimated);
                    _writer.WriteEndElement(); // PredecessorLink - End
                }

                _writer.WriteEndElement(); // Task - End

                int assignmentCount = 0;

                if (task.HasResources)
                {
                    foreach (ProjectTaskResource res in task.Resources)
                    {
                        // Resources are found by UniqueId. An entry whose resource is not in
                        // ResourceItems is skipped and does not count toward assignmentCount.
                        var p = _project.ResourceItems.FromUniqueId(res.ResourceId);
                        if (p != null)
                        {
                            // Index plus offset gives the same UID that the Resources loop in Save
                            // assigns to that resource.
                            int resId = _project.ResourceItems.IndexOf(p) + ExportHelper.CalendarIndexOffset;
                            assignmentCount++;
                            assignments.Add(new AssignmentExporter() { Units = (float)res.Units, TaskUID = task.Id, ResourceUID = resId, Task = task });
                        }
                    }
                }

                // Non-summary tasks without resources are assigned to the unassigned resource.
                if (assignmentCount == 0 && task.IsSummary == false)
                {
                    // A non-summary task with no matched resource still gets one assignment entry,
                    // with a fixed ResourceUID and the default Units of 1.0.
                    assignments.Add(new AssignmentExporter() { TaskUID = task.Id, ResourceUID = -65535, Task = task });
                }

                if (task.Tasks.Count > 0)
                {
                    int nextOutlineLevel = outlineLevel + 1;
                    // Children get this task's outline plus a dot and their 1-based position. For
                    // example, the second child of "1.3" is "1.3.2", and children of the root get
                    // "1", "2" and so on.
                    string outline = outlineNumber == null ? String.Empty : outlineNumber + ".";
                    int childrenTaskCount = 0;
                    foreach (ProjectTask child in task.Tasks)
                    {
                        childrenTaskCount++;
                        this.WriteTaskWithDescendants(child, nextOutlineLevel, outline + childrenTaskCount.ToString(), assignments);
                    }
                }

            }

            #endregion // WriteTaskWithDescendants

            #region GetString

            private static string GetString(bool value)
            {
                return value ? "1" : "0";
            }

            /// <summary>
            /// Converts from UTC when asked, then drops the milliseconds, so 10:15:30.750 is
            /// written as 10:15:30. RoundtripKind writes the time zone suffix that the value's
            /// DateTimeKind calls for.
            /// </summary>
            private string GetString(DateTime value, bool convertFromUtc)
            {
                if (convertFromUtc)
                {
                    value = _writeDateFunc.Invoke(value);
                }

                if (value.Millisecond != 0)
                {
                    value = value.AddMilliseconds(-value.Millisecond);
                }

                return XmlConvert.ToString(value, XmlDateTimeSerializationMode.RoundtripKind);
            }

            /// <summary>
            /// XmlConvert writes the float in invariant form, which ReadElementContentAsFloat can
            /// parse on import.
            /// </summary>
            private string GetString(float value)
            {
                return XmlConvert.ToString(value);
            }

            #endregion // GetString
        }
        #endregion //ExportHelper Class

        #region StructWrapper<T>

        /// <summary>
        /// Lets a struct be built by CreateFromElement, which needs a reference type. The public
        /// field lets callbacks change the struct's members in place.
        /// </summary>
        private class StructWrapper<T> where T : struct
        {
            public T Value;
        }

        #endregion // StructWrapper<T>
    }
}
