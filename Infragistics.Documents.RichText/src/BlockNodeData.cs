namespace Infragistics.Documents.RichText {	using System;
using System.Windows;

	/// <summary>
	/// Abstract base class to hold data for a <b>BlockNode</b> object.
	/// </summary>
	/// <seealso cref="BlockNode"/>
	/// <seealso cref="InlineNodeData"/>
	internal abstract class BlockNodeData : NodeData
	{
		#region Constructor

		/// <summary>
		/// Constructor. Instantiates an instance of the class.
		/// </summary>
        protected BlockNodeData()
            : base()
        {
        } 

		#endregion

	}
}
