using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Infragistics.Collections;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A class that represents a Description for GridCommitCompletedEventArgs.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class GridCommitCompletedEventArgsDescription : Infragistics.Description
	{
		#region Fields

		/// <summary>
		/// The transaction types are kept as strings; the metadata maps them to TransactionType.
		/// </summary>
		private string[] _transactionTypes;
		private string _itemsRef;

		#endregion // Fields

		#region Type

		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type
		{
			// The factory key uses this same name.
			get	{ return "GridCommitCompletedEventArgs"; }
		}

		#endregion // Type

		#region properties

		/// <summary>
		/// Gets/Sets the value of TransactionTypes.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("transactionTypes")]
		public string[] TransactionTypes
		{
			get	{ return _transactionTypes; }
			set
			{
				_transactionTypes = value;
				// The name must match the metadata key.
				MarkDirty("TransactionTypes");
			}
		}

		/// <summary>
		/// Gets/Sets the value of ItemsRef.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("itemsRef")]
		public string ItemsRef
		{
			get	{ return _itemsRef; }
			set
			{
				_itemsRef = value;
				// ItemsRef holds a data reference string, not the items themselves.
				MarkDirty("ItemsRef");
			}
		}


		#endregion // properties
	}
}
