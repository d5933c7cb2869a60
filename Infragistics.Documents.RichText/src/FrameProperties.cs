using System;
using System.Text;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
	#region TextFrameSettings Class

	/// <summary>
	/// Settings for text frames.
	/// </summary>
	public sealed class TextFrameSettings : FrameSettingsBase
	{
		#region Member Variables

		/// <summary>
		/// Each setting is nullable; null means the value is not set on this object, so a resolved
		/// value can come from elsewhere.
		/// </summary>
		private bool? _anchorLock;
		private TextFrameDropCap? _dropCap;
		private int? _dropCapLines;
		private TextFrameHeight? _height;
		private Extent? _horizontalPadding;
		private Extent? _verticalPadding;
		private Extent? _width;
		private TextFrameWrap? _wrap;

		#endregion // Member Variables

		#region Base class overrides

		/// <summary>
		/// Hands the shared Info singleton to the base class, which uses it to look up this type's
		/// properties by ID.
		/// </summary>
		internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return StorageProps.Info.Instance; } }

		#endregion // Base class overrides

		#region Properties

		/// <summary>
		/// Gets/sets whether the frame is locked to the paragraph it is anchored to.
		/// </summary>
		public bool? AnchorLock
		{
			get
			{
				return _anchorLock;
			}
			set
			{
				// SetField is given the property ID as well as the new value, so the change is
				// tied to that property's storage entry.
				this.SetField(ref _anchorLock, value, StorageProps.AnchorLock);
			}
		}

		/// <summary>
		/// Gets/sets the drop cap settings for the frame.
		/// </summary>
		public TextFrameDropCap? DropCap
		{
			get
			{
				return _dropCap;
			}
			set
			{
				this.SetField(ref _dropCap, value, StorageProps.DropCap);
			}
		}

		/// <summary>
		/// Gets/sets the number of lines the frame is dropped, in a frame with <b>DropCap</b> set to <b>Margin</b> or <b>Drop</b>.
		/// </summary>
		/// <exception cref="ArgumentOutOfRangeException">The property is being set to a value less than 1 or greater than 10.</exception>
		public int? DropCapLines
		{
			get
			{
				return _dropCapLines;
			}
			set
			{
				// Null is always accepted and clears the setting; only a concrete value is range
				// checked.
				if (value.HasValue)
				{
					int val = value.Value;
					// Both bounds are inclusive, so 1 and 10 are accepted while 0 and 11 throw.
					if (val < 1 || val > 10)
						throw new ArgumentOutOfRangeException("DropCapLines", "Must be a value from 1 to 10");
				}

				this.SetField(ref _dropCapLines, value, StorageProps.DropCapLines);
			}
		}

		/// <summary>
		/// Gets/sets the frame's height.
		/// </summary>
		public TextFrameHeight? Height
		{
			get
			{
				return _height;
			}
			set
			{
				this.SetField(ref _height, value, StorageProps.Height);
			}
		}

		/// <summary>
		/// Gets/sets the horizontal padding that is inserted between the edges of the text and the boundary of the frame.
		/// </summary>
		public Extent? HorizontalPadding
		{
			get
			{
				return _horizontalPadding;
			}
			set
			{
				this.SetField(ref _horizontalPadding, value, StorageProps.HorizontalPadding);
			}
		}

		/// <summary>
		/// Gets/sets the vertical padding that is inserted between the edges of the text and the boundary of the frame.
		/// </summary>
		public Extent? VerticalPadding
		{
			get
			{
				return _verticalPadding;
			}
			set
			{
				this.SetField(ref _verticalPadding, value, StorageProps.VerticalPadding);
			}
		}

		/// <summary>
		/// Gets/sets the width of the text frame.
		/// </summary>
		public Extent? Width
		{
			get
			{
				return _width;
			}
			set
			{
				this.SetField(ref _width, value, StorageProps.Width);
			}
		}

		/// <summary>
		/// Gets/sets how text will wrap around the frame.
		/// </summary>
		public TextFrameWrap? Wrap
		{
			get
			{
				return _wrap;
			}
			set
			{
				this.SetField(ref _wrap, value, StorageProps.Wrap);
			}
		}

		#endregion // Properties

		#region StorageProps Class

		internal static class StorageProps
		{
			#region Prop Name to ID Map

			/// <summary>
			/// These IDs are the keys this type adds to the map after base.Initialize has filled
			/// it, so they are kept apart from the IDs the base registers.
			/// </summary>
			internal const int
				AnchorLock = 6,
				DropCap = 7,
				DropCapLines = 8,
				Height = 9,
				HorizontalPadding = 10,
				VerticalPadding = 11,
				Width = 12,
				Wrap = 13;
			#endregion // Prop Name to ID Map

			#region Info Class

			internal class Info : FrameSettingsBase.StorageProps.Info
			{
				#region Private Variables

				/// <summary>
				/// A single shared instance describes the property layout for every
				/// TextFrameSettings.
				/// </summary>
				internal static readonly Info Instance = new Info();

				#endregion // Private Variables

				#region Overrides

				internal override RichTextObjectBase CreateNew()
				{
					return new TextFrameSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					// If target is not a TextFrameSettings, the "as" cast hands the resolver a
					// null target.
					return new PropertyResolver<TextFrameSettings>(target as TextFrameSettings);
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					// The base entries go into the map first, and the frame-specific entries are
					// added after them.
					base.Initialize(map);

					// These setters call SetField without the property ID and without the
					// DropCapLines 1 to 10 check, so values written through this table are not
					// range checked. The resolutionDefault values, DropCap None and Wrap Around,
					// are what a setting resolves to when it is unset.
					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
					{
						CreateProp<bool?>(AnchorLock, "AnchorLock", i => i.AnchorLock,
							(i, v) => i.SetField(ref i._anchorLock, v)),
						CreateProp<TextFrameDropCap?>(DropCap, "DropCap", i => i.DropCap,
							(i, v) => i.SetField(ref i._dropCap, v), resolutionDefault: TextFrameDropCap.None),
						CreateProp<int?>(DropCapLines, "DropCapLines", i => i.DropCapLines,
							(i, v) => i.SetField(ref i._dropCapLines, v)),
						CreateProp<TextFrameHeight?>(Height, "Height", i => i.Height,
							(i, v) => i.SetField(ref i._height, v)),
						CreateProp<Extent?>(HorizontalPadding, "HorizontalPadding", i => i.HorizontalPadding,
							(i, v) => i.SetField(ref i._horizontalPadding, v)),
						CreateProp<Extent?>(VerticalPadding, "VerticalPadding", i => i.VerticalPadding,
							(i, v) => i.SetField(ref i._verticalPadding, v)),
						CreateProp<Extent?>(Width, "Width", i => i.Width,
							(i, v) => i.SetField(ref i._width, v)),
						CreateProp<TextFrameWrap?>(Wrap, "Wrap", i => i.Wrap,
							(i, v) => i.SetField(ref i._wrap, v), resolutionDefault: TextFrameWrap.Around),
					};

					StoragePropsInfo.FillMap(props, map);
				}

				RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
					int prop, string name, Func<TextFrameSettings, TValue> getter, Func<TextFrameSettings, TValue, bool> setter,
					StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue, TValue resolutionDefault = default(TValue))
				{
					// Fills in TextFrameSettings as the owner type and passes the arguments on in
					// the order the generic overload expects.
					return CreateProp<TValue, TextFrameSettings>(prop, name, getter, setter, resolutionDefault, copyMethod);
				}

				#endregion // Overrides
			}

			#endregion // Info Class
		}

		#endregion // StorageProps Class
	}

	#endregion // TextFrameSettings Class

	#region TextFrameHeight Structure

	/// <summary>
	/// Settings for a frame's height, used by <see cref="TextFrameSettings.Height"/>.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(TextFrameHeightConverter))]
	public struct TextFrameHeight : IEquatable<TextFrameHeight>
	{
		#region Member Variables

		/// <summary>
		/// Readonly fields make the struct immutable once it is built, which keeps its hash stable.
		/// </summary>
		private readonly Extent? _extent;
		private readonly ExtentRule _rule;

		/// <summary>
		/// Auto is cached once, since it has no extent and so only one Auto value can exist.
		/// </summary>
		private static readonly TextFrameHeight _auto = new TextFrameHeight(null, ExtentRule.Auto);

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TextFrameHeight"/> structure.
		/// </summary>
		/// <param name="extent">The extent (null when using an automatic rule).</param>
		/// <param name="rule">The rule used to resolve the extent.</param>
		/// <exception cref="ArgumentOutOfRangeException">Extent is negative.</exception>
		/// <exception cref="InvalidOperationException">Rule requires an extent, but none was given. Extent is null when using an automatic rule, but a non-auto rule was given.</exception>
		public TextFrameHeight(Extent? extent, ExtentRule rule)
		{
			// The sign check runs before the rule check, so a negative extent throws
			// ArgumentOutOfRangeException even when the rule is also wrong.
			if (extent != null)
				CoreUtilities.ValidateIsNotNegative(extent.Value.Twips, "extent");

			// AtLeast and Exact need an extent, and every other rule must have none. For example,
			// (null, Exact) throws, and so does (5pt, Auto).
			if (rule == ExtentRule.AtLeast || rule == ExtentRule.Exact)
			{
				if (extent == null)
				{
					throw new InvalidOperationException(Utilities.GetString("LE_ArgumentException_InvalidRule_1"));
				}
			}
			else if (extent != null)
			{
				throw new InvalidOperationException(Utilities.GetString("LE_ArgumentException_InvalidRule_2"));
			}

			_extent = extent;
			_rule = rule;
		}

		#endregion // Constructor

		#region Base class overrides

		/// <summary>
		/// Returns the hashcode for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// Two heights with the same extent and rule XOR to the same hash, which keeps it
			// consistent with ==.
			return _extent.GetHashCode() ^ _rule.GetHashCode();
		}

		/// <summary>
		/// Returns a value indicating whether or not this instance is equal to a given arbitrary instance.
		/// </summary>
		/// <param name="obj">The object to compare with this instance.</param>
		/// <returns><b>true</b> if <paramref name="obj"/> is equal to this instance; otherwise <b>false</b>.</returns>
		public override bool Equals(object obj)
		{
			// Boxed values of other types, and null, compare as not equal.
			return obj is TextFrameHeight && this == (TextFrameHeight)obj;
		}

		/// <summary>
		/// Indicates whether the two instances are equal.
		/// </summary>
		/// <param name="height1">First instance to compare.</param>
		/// <param name="height2">Second instance to compare</param>
		/// <returns><b>true</b> if the instances are considered to be equal.</returns>
		public static bool operator ==(TextFrameHeight height1, TextFrameHeight height2)
		{
			// Nullable equality treats two null extents as equal, so two Auto heights are equal.
			return (height1._extent == height2._extent && height1._rule == height2._rule);
		}

		/// <summary>
		/// Indicates whether the two instances are not equal.
		/// </summary>
		/// <param name="height1">First instance to compare.</param>
		/// <param name="height2">Second instance to compare</param>
		/// <returns><b>true</b> if the instances are considered to not be equal.</returns>
		public static bool operator !=(TextFrameHeight height1, TextFrameHeight height2)
		{
			return !(height1 == height2);
		}

		/// <summary>
		/// Returns a string representation of the instance.
		/// </summary>
		/// <returns>A string that represents the instance.</returns>
		public override string ToString()
		{
			// Auto has no extent and prints only the rule name. Other rules print as "Exact 12pt".
			if (_extent != null)
				return string.Format("{0} {1}", _rule, _extent.Value);

			return _rule.ToString();
		}

		#endregion // Base class overrides

		#region Properties

		/// <summary>
		/// Gets a value representing an automatic frame height.
		/// </summary>
		public static TextFrameHeight Auto { get { return _auto; } }

		/// <summary>
		/// Gets the frame's height. This will be null when using an automatic rule.
		/// </summary>
		public Extent? Extent { get { return _extent; } }

		/// <summary>
		/// Gets the rule used to resolve the actual height.
		/// </summary>
		public ExtentRule Rule { get { return _rule; } }

		#endregion // Properties

		#region Methods

		#region Serialize

		internal string Serialize(IFormatProvider formatProvider)
		{
			switch (_rule)
			{
				case ExtentRule.Auto:
					// TryParse reads this exact token back as Auto.
					return "auto";
				default:
					// For AtLeast and Exact the constructor guarantees an extent, so Value is
					// present here.
					string valueString = _extent.Value.Serialize(formatProvider);
					// Exact is written as the bare extent with no keyword, because TryParse
					// defaults to Exact when no "atleast" prefix is found.
					return _rule == ExtentRule.AtLeast ? string.Format("atleast {0}", valueString) : valueString;
			}
		}

		#endregion // Serialize

		#region TryParse

		internal static bool TryParse(string value, IFormatProvider formatProvider, out TextFrameHeight result)
		{
			// result is assigned first so the out parameter holds Auto on every failure path.
			result = new TextFrameHeight(null, ExtentRule.Auto);

			if (string.IsNullOrWhiteSpace(value))
				return false;

			// Check for "auto".
			value = value.Trim().ToLowerInvariant();
			if (value == "auto")
				return true;

			// Check for the "atleast" smart tag.
			ExtentRule rule = ExtentRule.Exact;
			const string ATLEAST = "atleast";
			// The length has to be strictly greater, so a bare "atleast" is not taken as the
			// prefix. It goes on to Extent.TryParse as it stands.
			if (value.Length > ATLEAST.Length && value.Substring(0, ATLEAST.Length) == ATLEAST)
			{
				rule = ExtentRule.AtLeast;
				// Only the keyword is removed. For "atleast 12pt" the text passed on is " 12pt",
				// leading space included.
				value = value.Substring(ATLEAST.Length);
			}

			Extent resultValue;
			if (Infragistics.Documents.RichText.Extent.TryParse(value, formatProvider, out resultValue))
			{
				result = new TextFrameHeight(resultValue, rule);
				return true;
			}

			return false;
		}

		#endregion // TryParse

		#endregion // Methods

		#region IEquatable<TextFrameHeight> Members

		/// <summary>
		/// Returns a value indicating whether or not this instance is equal to a given arbitrary instance.
		/// </summary>
		/// <param name="other">The object to compare with this instance.</param>
		/// <returns><b>true</b> if <paramref name="other"/> is equal to this instance; otherwise <b>false</b>.</returns>
		public bool Equals(TextFrameHeight other)
		{
			return this == other;
		}

		#endregion // IEquatable<TextFrameHeight> Members
	}

	#endregion // TextFrameHeight Structure
}
