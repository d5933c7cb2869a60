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
    public class GridCellEventArgsDescription : Description
    {
        #region Private Members

        /// <summary>
        /// Holds a nested grid description object rather than a reference string.
        /// </summary>
        private DataGridDescription _grid;
        
        #endregion //Private Members


        #region Base Class Overrides

            #region Type

        /// <summary>
        /// Returns the type of object described by this instance.
        /// </summary>
        public virtual string Type
        {
            // Must match the key used for the factory and the metadata in its Register.
            get { return "GridCellEventArgs"; }
        }

            #endregion //Type
        #endregion //Base Class Overrides
        
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public GridCellEventArgsDescription() : base()
        {
        }

        #endregion //Constructor

        #region GridCellEventArgsDescription Properties
    
            #region Grid
    
        /// <summary>
        /// Returns the cell that contains the index.
        /// </summary>
        [ClientName("grid")]
        public DataGridDescription Grid
        {
            get { return _grid; }
            set 
            {
                // The reference is stored as given; changes made inside the nested grid
                // description are not marked dirty here.
                _grid = value;
                MarkDirty("Grid");
            }
        }

            #endregion //Grid

		#endregion //GridCellEventArgsDescription Properties
    }
}
