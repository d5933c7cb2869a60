using System.ComponentModel;
using Infragistics.Controls.Grids;
using System.Windows.Controls;

namespace Infragistics.Controls.Grids.Primitives
{
    #region ColumnsFieldDropAreaControl

    /// <summary>
    /// Represents a dropdown area which holds the column fields.
    /// It is drag and droppable.
    /// </summary>
    [DesignTimeVisible( true )]
    public class ColumnsFieldDropAreaControl : PivotGridFieldsDropAreaControl
	{
		#region Constructor and co.

		/// <summary>
		/// Initializes a new instance of the <see cref="ColumnsFieldDropAreaControl"/> class.
		/// </summary>
		public ColumnsFieldDropAreaControl()
		{
			this.DefaultStyleKey = typeof( ColumnsFieldDropAreaControl );
		}

		#endregion // Constructor and co.

		#region Properties

		#region Public Properties

		/// <summary>
		/// Gets the type of the drop target type.
		/// </summary>
		/// <value>The type of the drop target.</value>
		public override PivotPartType DropTargetType
		{
			get
			{
				// Marks this area as the Columns target for dropped fields.
				return PivotPartType.Columns;
			}
		}

        #endregion // Public Properties

        #region Internal Properties

        internal override HeaderAreaSettings Settings
        {
            get
            {
                // Null until a grid is assigned, which makes the base class's style handling skip
                // its work.
                if (this.Grid != null)
                    return Grid.ColumnsAreaSettings;
                return null;
            }
        }
        #endregion //Internal Properties #region
        #endregion // Properties
        
    }
    #endregion //ColumnsFieldDropAreaControl
}
