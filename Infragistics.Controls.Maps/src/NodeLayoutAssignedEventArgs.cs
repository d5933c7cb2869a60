/*
 * Bundles a node layout with the data type it was assigned for. A handler can replace the layout,
 * while the type stays as the constructor set it.
 */
using System;

namespace Infragistics.Controls.Maps
{
	public class NodeLayoutAssignedEventArgs : EventArgs
	{
        #region Members
        private OrgChartNodeLayout _nodeLayout = null;
        private Type _dataType = null;
        #endregion // Members

        #region Constructor
        public NodeLayoutAssignedEventArgs(OrgChartNodeLayout nodeLayout, Type dataType)
        {
            this.NodeLayout = nodeLayout;
            this.DataType = dataType;
        }
        #endregion // Constructor

        #region Properties

        #region NodeLayout

        public OrgChartNodeLayout NodeLayout
        {
            get { return this._nodeLayout; }
            // The setter is public and stores whatever it is given, null included, with no checks.
            set
            {
                this._nodeLayout = value;
            }
        }

        #endregion // NodeLayout

        #region DataType

        public Type DataType
        {
            get { return this._dataType; }
            // The setter is private, so DataType stays as the constructor set it.
            private set
            {
                this._dataType = value;
            }
        }

        #endregion // DataType

        #endregion // Properties
    }
}
