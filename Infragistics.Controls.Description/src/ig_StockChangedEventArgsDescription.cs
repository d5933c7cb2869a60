/*
 * Describes stock change event arguments as two string arrays, the added and the removed symbols,
 * for serialization. Each setter stores its value and then calls MarkDirty with the property's
 * name. The metadata class builds its type map once, on the first Register. It then registers that
 * map and a constructor under the name StockChangedEventArgs, the same text the Type property
 * returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Documents.Report;
using Infragistics.Documents.Report.Text;
using Infragistics.Shared.Serialization;


namespace Infragistics.Controls.Description {
	[DontHide]
	[DontObfuscate]
	public class StockChangedEventArgsDescription : Description {
	#region Constructors

		public StockChangedEventArgsDescription() {
		}

	#endregion //Constructors

	#region Properties

		/// <summary>
		/// Returns the type for this widget, which can be used by the client code to instantiate an appropriate widget in response
		/// to receiving the description.
		/// </summary>
		public virtual string Type { get { return "StockChangedEventArgs"; } }


		#region AddedSymbols

		private string[] _addedSymbols;

		[ClientName("addedSymbols")]
		public string[] AddedSymbols {
			get {
				return this._addedSymbols;
			}
			set {
				// The array reference is stored as given, with no copy or null check, so editing
				// its elements later does not call MarkDirty; only assigning the property again
				// does.
				this._addedSymbols = value;
				this.MarkDirty("AddedSymbols");
			}
		}

		#endregion // AddedSymbols
		#region RemovedSymbols

		private string[] _removedSymbols;

		[ClientName("removedSymbols")]
		public string[] RemovedSymbols {
			get {
				return this._removedSymbols;
			}
			set {
				this._removedSymbols = value;
				this.MarkDirty("RemovedSymbols");
			}
		}

		#endregion // RemovedSymbols
	#endregion // Properties

	#region Methods

	#endregion // Methods
	}

	public class StockChangedEventArgsDescriptionMetadata {
	#region Fields

		/// <summary>
		/// Shared by all callers: null until the first EnsureMetadata, then the one dictionary that
		/// every later Register hands to the context.
		/// </summary>
		private static Dictionary<string, string> _metadata;

	#endregion // Fields

	#region Private Methods

		private static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

	#endregion // Private Methods

	#region Methods

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {

			// Both properties map to Array:string, matching their string[] types.
			metadata["AddedSymbols"] = "Array:string";
			metadata["RemovedSymbols"] = "Array:string";
		}

		/// <summary>
		/// Method for registering the <see cref="StockChangedEventArgsDescription"/>.
		/// </summary>
		/// <param name="context">The <see cref="TypeDescriptionContext"/> to register to.</param>
		public static void Register(TypeDescriptionContext context) {
			StockChangedEventArgsDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("StockChangedEventArgs", () => { return new StockChangedEventArgsDescription(); });
			context.Register("StockChangedEventArgs", StockChangedEventArgsDescriptionMetadata._metadata);
		}

	#endregion // Methods
	}
}
