// Stands in for CrystalDecisions.ReportAppServer.Prompting of the Crystal Reports runtime: the kinds
// of value a prompt asks for.

namespace CrystalDecisions.ReportAppServer.Prompting
{
    public enum CrPromptValueTypeEnum
    {
        Boolean = 0,
        Currency = 1,
        Date = 2,
        DateTime = 3,
        Number = 4,
        String = 5,
        Time = 6
    }
}
