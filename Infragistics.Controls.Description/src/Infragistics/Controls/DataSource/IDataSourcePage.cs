using Infragistics.Controls.DataSource.Introspection;
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// Provides access to a page of data.
    /// </summary>
    [TSWidget]
    [DontHide]
    [JsonAPIIgnore]
    public interface IDataSourcePage
    {
        /// <summary>
        /// Gets the number of items in the page.
        /// </summary>
        int Count();
        /// <summary>
        /// Gets an item by index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The item.</returns>
        object GetItemAtIndex(int index);
        /// <summary>
        /// Gets a value by property path.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="valueName">The property path.</param>
        /// <returns>The value.</returns>
        object GetItemValueAtIndex(int index, string valueName);
        /// <summary>
        /// Gets the page index of the data.
        /// </summary>
        /// <returns>The page index.</returns>
        int PageIndex();
        /// <summary>
        /// Gets the schema.
        /// </summary>
        /// <returns>The schema.</returns>
        IDataSourceSchema Schema();

        /// <summary>
        /// Sections and summaries that arrived with this page, so grouping and totals do not
        /// require every page to be loaded.
        /// </summary>
        ISectionInformation[] GetGroupInformation();
        ISummaryResult[] GetSummaryInformation();
    }
}
