/*
 * Adds a flag that tells whether the line still has no property edits.
 */
namespace CalreNix
{
    public partial class V_PrevisionesLineas
    {
        /// <summary>
        /// Starts true; OnPropertyChanged sets it false when any primitive property gets a
        /// different value, but navigation changes leave it alone.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
    }
}
