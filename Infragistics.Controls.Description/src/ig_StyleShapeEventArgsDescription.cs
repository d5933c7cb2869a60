/*
 * Describes the arguments of a shape styling event: an item reference plus fill, stroke, stroke
 * thickness and opacity values. Each setter keeps the value in its field and then calls MarkDirty
 * with the property name, which is also that property's key in the metadata map.
 * StyleShapeEventArgsDescriptionMetadata fills that map once, on the first Register. It then
 * registers the map, with a factory for new descriptions, under StyleShapeEventArgs, the text the
 * Type property returns.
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
	public class StyleShapeEventArgsDescription : Description {
	#region Constructors

		public StyleShapeEventArgsDescription() {
		}

	#endregion //Constructors

	#region Properties

		/// <summary>
		/// Returns the type for this widget, which can be used by the client code to instantiate an appropriate widget in response
		/// to receiving the description.
		/// </summary>
		public virtual string Type { get { return "StyleShapeEventArgs"; } }


		#region ItemRef

		private string _itemRef;

		[ClientName("itemRef")]
		public string ItemRef {
			get {
				return this._itemRef;
			}
			set {
				this._itemRef = value;
				this.MarkDirty("ItemRef");
			}
		}

		#endregion // ItemRef
		#region ShapeFill

		private string _shapeFill;

		[ClientName("shapeFill")]
		public string ShapeFill {
			get {
				return this._shapeFill;
			}
			set {
				this._shapeFill = value;
				this.MarkDirty("ShapeFill");
			}
		}

		#endregion // ShapeFill
		#region ShapeStroke

		private string _shapeStroke;

		[ClientName("shapeStroke")]
		public string ShapeStroke {
			get {
				return this._shapeStroke;
			}
			set {
				this._shapeStroke = value;
				this.MarkDirty("ShapeStroke");
			}
		}

		#endregion // ShapeStroke
		#region ShapeStrokeThickness

		/// <summary>
		/// Defaults to 0 until set, like ShapeOpacity; the setter accepts any double, negatives and
		/// NaN included, without range checks.
		/// </summary>
		private double _shapeStrokeThickness;

		[ClientName("shapeStrokeThickness")]
		public double ShapeStrokeThickness {
			get {
				return this._shapeStrokeThickness;
			}
			set {
				this._shapeStrokeThickness = value;
				this.MarkDirty("ShapeStrokeThickness");
			}
		}

		#endregion // ShapeStrokeThickness
		#region ShapeOpacity

		private double _shapeOpacity;

		[ClientName("shapeOpacity")]
		public double ShapeOpacity {
			get {
				return this._shapeOpacity;
			}
			set {
				this._shapeOpacity = value;
				this.MarkDirty("ShapeOpacity");
			}
		}

		#endregion // ShapeOpacity
	#endregion // Properties

	#region Methods

	#endregion // Methods
	}

	public class StyleShapeEventArgsDescriptionMetadata {
	#region Fields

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

			// Unlike the Stock descriptions, each entry here carries a parenthesized prefix naming
			// other members under the w and wf keys, ahead of the value type; for ShapeFill these
			// are ShapeStyle.Fill and ShapeFill.
			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
			metadata["ShapeFill"] = "(w:ShapeStyle.Fill,wf:ShapeFill)String";
			metadata["ShapeStroke"] = "(w:ShapeStyle.Stroke,wf:ShapeStroke)String";
			// Numeric entries end in Number:double, matching the double fields of
			// ShapeStrokeThickness and ShapeOpacity, while ShapeFill and ShapeStroke end in plain
			// String.
			metadata["ShapeStrokeThickness"] = "(w:ShapeStyle.StrokeThickness,wf:ShapeStrokeThickness)Number:double";
			metadata["ShapeOpacity"] = "(w:ShapeStyle.Opacity,wf:ShapeOpacity)Number:double";
		}

		/// <summary>
		/// Method for registering the <see cref="StyleShapeEventArgsDescription"/>.
		/// </summary>
		/// <param name="context">The <see cref="TypeDescriptionContext"/> to register to.</param>
		public static void Register(TypeDescriptionContext context) {
			StyleShapeEventArgsDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("StyleShapeEventArgs", () => { return new StyleShapeEventArgsDescription(); });
			// Passes the static dictionary itself, so the context receives the same instance on
			// every Register call rather than a fresh copy each time.
			context.Register("StyleShapeEventArgs", StyleShapeEventArgsDescriptionMetadata._metadata);
		}

	#endregion // Methods
	}
}
