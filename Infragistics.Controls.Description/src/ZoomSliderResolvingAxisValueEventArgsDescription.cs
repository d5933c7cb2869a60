using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Serializable object representing ZoomSliderResolvingAxisValueEventArgs
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class ZoomSliderResolvingAxisValueEventArgsDescription : Infragistics.Controls.Description.Description
	{
		/// <summary>
		/// Backing field only; reads and writes go through Position so the change is recorded as
		/// dirty.
		/// </summary>
		private double _position;

		private string _valueRef;

		/// <summary>
		/// Gets the type of description for ZoomSliderResolvingAxisValueEventArgs
		/// </summary>
		public virtual string Type
		{
			// Always reported by the tree builder even when nothing is dirty, so every node built
			// from this description gets a type and metadata lookup.
			get { return "ZoomSliderResolvingAxisValueEventArgs"; }

		}

		/// <summary>
		/// Initializes a new instance of ZoomSliderResolvingAxisValueEventArgs
		/// </summary>
		public ZoomSliderResolvingAxisValueEventArgsDescription()
		{
		}

		/// <summary>
		/// Gets or sets the value for property Position
		/// </summary>
		[ClientName("position")]
		public double Position
		{
			get { return _position; }
			set
			{
				_position = value;
				// Marking dirty is what makes the tree builder include this property; setting the
				// field directly would leave it out of the tree.
				MarkDirty("Position");
			}

		}

		/// <summary>
		/// Gets or sets the value for property ValueRef
		/// </summary>
		[ClientName("valueRef")]
		public string ValueRef
		{
			get { return _valueRef; }
			set
			{
				_valueRef = value;
				// Assigning null still marks ValueRef dirty, so an explicit null is carried into
				// the tree.
				MarkDirty("ValueRef");
			}

		}

	}

	/// <summary>
	/// Description meta data container for ZoomSliderResolvingAxisValueEventArgs
	/// </summary>
	public class ZoomSliderResolvingAxisValueEventArgsDescriptionMetadata
	{
		/// <summary>
		/// Shared by all contexts: it is filled once from the first context passed to Register and
		/// reused afterwards.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// Ensures that metadata is filled
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Not locked; concurrent first calls may each build a dictionary, with the last
			// assignment kept.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}

		}

		internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["Position"] = "Number:double";
			// The Ref suffix is stripped from platform names by DescriptionTreeAction, so ValueRef
			// appears as Value there.
			metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
		}

		/// <summary>
		/// Register metadata and description for ZoomSliderResolvingAxisValueEventArgs
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The constructor is registered under the same type key as the metadata, so lookups by
			// Type find both.
			context.RegisterDescriptionConstructor("ZoomSliderResolvingAxisValueEventArgs", () => { return new ZoomSliderResolvingAxisValueEventArgsDescription(); });
			context.Register("ZoomSliderResolvingAxisValueEventArgs", _metadata);
		}

	}
}
