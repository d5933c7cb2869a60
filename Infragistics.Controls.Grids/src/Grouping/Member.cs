using Infragistics.Olap;
using Infragistics.Olap.Data;
using Infragistics.Olap.Data.Base;


namespace Infragistics.Controls.Grids.Grouping
{
    /// <summary>
    /// Exposes a virtual member of a hierarchy.
    /// </summary>
    public class Member : Infragistics.Olap.Data.Base.Member
    {
        #region Properties

        /// <summary>
        /// Gets a value indicating whether this virtual member has loaded its child members.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if is loaded; otherwise, <c>false</c>.
        /// </value>
        public bool IsLoaded
        {
            // Passes straight through to the base member.
            get
            {
                return base.IsLoaded;
            }
            set
            {
                base.IsLoaded = value;
            }
        }

        #endregion
    }
}
