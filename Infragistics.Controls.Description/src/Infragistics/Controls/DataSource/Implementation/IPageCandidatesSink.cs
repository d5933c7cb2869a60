/*
 * Declares an internal sink that transforms a page index into an array of page indexes and adds or
 * removes prioritized page candidates.
 */
namespace Infragistics.Controls.DataSource.Implementation
{
    internal interface IPageCandidatesSink
    {
        int[] TransformPage(int pageIndex);

        bool AddCandidate(int pageIndex, DataSourcePageRequestPriority priority);

        void RemoveCandidate(int pageIndex);
    }
}
