/*
 * KPI metadata whose value, goal, status, trend, graphics and weight are all held as strings,
 * along with its measure group, display folder, parent KPI name and current time member.
 */
namespace Infragistics.Olap.Data
{
    public interface IKpi : IOlapElement
    {
		string Description { get; }

        string MeasureGroupName { get; }

        string KpiDisplayFolder { get; }

        string KpiValue { get; }

        string KpiGoal { get; }

        string KpiStatus { get; }

        string KpiTrend { get;}

        string KpiStatusGraphic { get; }

        string KpiTrendGraphic { get; }

        string KpiWeight { get; }


        string ParentKpiName { get; }

        string CurrentTimeMember { get; }
    }
}
