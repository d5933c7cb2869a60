/*
 * Describes stock populate event arguments, a Symbol string and a Name string, for serialization
 * under the name StockPopulateEventArgs. Setters store the value and then report the property name
 * to MarkDirty. Register fills the static metadata once, then registers a factory that builds a
 * fresh description, along with the shared metadata, under that name.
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
	public class StockPopulateEventArgsDescription : Description {
	#region Constructors

		public StockPopulateEventArgsDescription() {
		}

	#endregion //Constructors

	#region Properties

		/// <summary>
		/// Returns the type for this widget, which can be used by the client code to instantiate an appropriate widget in response
		/// to receiving the description.
		/// </summary>
		public virtual string Type { get { return "StockPopulateEventArgs"; } }


		#region Symbol

		private string _symbol;

		[ClientName("symbol")]
		public string Symbol {
			get {
				return this._symbol;
			}
			set {
				// Null and empty strings are stored like any other value and still mark the
				// property dirty; the same holds when the new value equals the old one.
				this._symbol = value;
				this.MarkDirty("Symbol");
			}
		}

		#endregion // Symbol
		#region Name

		private string _name;

		[ClientName("name")]
		public string Name {
			get {
				return this._name;
			}
			set {
				this._name = value;
				this.MarkDirty("Name");
			}
		}

		#endregion // Name
	#endregion // Properties

	#region Methods

	#endregion // Methods
	}

	public class StockPopulateEventArgsDescriptionMetadata {
	#region Fields

		private static Dictionary<string, string> _metadata;

	#endregion // Fields

	#region Private Methods

		private static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				// Assigned before filling, so the field is already non-null while FillMetadata
				// runs; any later call sees it and skips the fill.
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

	#endregion // Private Methods

	#region Methods

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {

			metadata["Symbol"] = "String";
			metadata["Name"] = "String";
		}

		/// <summary>
		/// Method for registering the <see cref="StockPopulateEventArgsDescription"/>.
		/// </summary>
		/// <param name="context">The <see cref="TypeDescriptionContext"/> to register to.</param>
		public static void Register(TypeDescriptionContext context) {
			StockPopulateEventArgsDescriptionMetadata.EnsureMetadata(context);

			// The lambda builds a new description on every call, so objects made through the
			// context share no state apart from this class's static metadata.
			context.RegisterDescriptionConstructor("StockPopulateEventArgs", () => { return new StockPopulateEventArgsDescription(); });
			context.Register("StockPopulateEventArgs", StockPopulateEventArgsDescriptionMetadata._metadata);
		}

	#endregion // Methods
	}
}
