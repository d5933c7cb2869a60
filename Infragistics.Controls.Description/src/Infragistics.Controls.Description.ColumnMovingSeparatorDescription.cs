using System;
using  Infragistics.Controls;
using System.ComponentModel;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// a description class for ColumnMovingSeparator
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class ColumnMovingSeparatorDescription : DefinitionBaseDescription
	{
		#region Constructor
		/// <summary>
		/// creates a description class instance for the ColumnMovingSeparator
		/// </summary>
		public ColumnMovingSeparatorDescription() 
		{
		}
		#endregion

		#region properties
		/// <summary>
		/// Gets the type of control described.
		/// </summary>
		public override string Type
		{
			// Overrides the base Type property, unlike the other descriptions in this set, which
			// declare their own virtual Type.
			get
			{
				return "ColumnMovingSeparator";
			}
		}
		#endregion



		#region Properties

		/// <summary>
		/// A width stored as an int that defaults to zero until it is set.
		/// </summary>
		int _separatorWidth;

		/// <summary>
		/// Gets/sets the SeparatorWidth property for the description
		/// </summary>
		[ClientName("separatorWidth")]
		public int SeparatorWidth
		{
			get { return this._separatorWidth; }
			set
			{
				this._separatorWidth = value;
				this.MarkDirty("SeparatorWidth");
			}
		}
		#endregion



	}	  /* end class ColumnMovingSeparatorDescription */
} /* end namespace Infragistics.Controls.Description */
