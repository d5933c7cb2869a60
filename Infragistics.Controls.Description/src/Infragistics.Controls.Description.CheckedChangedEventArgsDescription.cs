using System;
using System.ComponentModel;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// a description class for CheckedChangedEventArgs
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class CheckedChangedEventArgsDescription : Description
	{
		#region Constructor
		/// <summary>
		/// creates a description class instance for the CheckedChangedEventArgs
		/// </summary>
		public CheckedChangedEventArgsDescription() 
		{
		}
		#endregion

		#region properties
		/// <summary>
		/// Gets the type of control described.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "CheckedChangedEventArgs";
			}
		}
		#endregion



		#region Properties

		/// <summary>
		/// The metadata types this as Number:int. It is a plain int that defaults to zero, so zero
		/// is indistinguishable from unset except through the dirty mark.
		/// </summary>
		int _index;

		/// <summary>
		/// Gets/sets the Index property for the description
		/// </summary>
		[ClientName("index")]
		public int Index
		{
			get { return this._index; }
			set
			{
				this._index = value;
				this.MarkDirty("Index");
			}
		}

		bool _isChecked;

		/// <summary>
		/// Gets/sets the IsChecked property for the description
		/// </summary>
		[ClientName("isChecked")]
		public bool IsChecked
		{
			get { return this._isChecked; }
			set
			{
				this._isChecked = value;
				this.MarkDirty("IsChecked");
			}
		}
		#endregion



	}	  /* end class CheckedChangedEventArgsDescription */
} /* end namespace Infragistics.Controls.Description */
