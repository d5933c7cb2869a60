using System;
using System.Runtime.CompilerServices;
using System.Windows;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes a description of a client widget.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridAnimationSettingsDescription : Description
    {
        #region Type

        /// <summary>
        /// Returns the type of object described by this instance.
        /// </summary>
        public virtual string Type
        {
            // Type is the only member, so the description carries no properties beyond its type
            // name.
            get { return "GridAnimationSettings"; }
        }

        #endregion //Type

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public GridAnimationSettingsDescription() : base()
        {
        }

        #endregion //Constructor
    }
}
