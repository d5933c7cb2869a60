/*
 * Describes an expansion panel: caption and description text; their plain, actual, collapsed and
 * expanded colors; elevation; expanded state; header background colors; three actual shadow
 * colors; and two event-handler references. Every property is a plain field with a setter that
 * stores the value and passes the property's name to MarkDirty, and no property reads or updates
 * another. The metadata class maps each property name to a type string and registers the argument
 * metadata for the collapsed and expanded events on first use. It then binds a constructor and the
 * table to the key "ExpansionPanel".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
	public class ExpansionPanelDescription : Description
	{
        /// <summary>
        /// Returns the same key that Register uses, so a created description and its registered
        /// table share one name.
        /// </summary>
        public virtual string Type
        {
            get { return "ExpansionPanel"; }
        }

        /// <summary>
        /// Caption and Description are the only free-text properties. The color properties below
        /// are strings here but are declared as Brush in the metadata.
        /// </summary>
        private string _caption;

        [ClientName("caption")]
        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                MarkDirty("Caption");
            }
        }

        /// <summary>
        /// CaptionTextColor and its variants accept any string; nothing here parses or validates
        /// the color text.
        /// </summary>
        private string _captionTextColor;

        [ClientName("captionTextColor")]
        public string CaptionTextColor
        {
            get { return _captionTextColor; }
            set
            {
                _captionTextColor = value;
                MarkDirty("CaptionTextColor");
            }
        }

        /// <summary>
        /// Actual-prefixed values are independent fields. Setting CaptionTextColor does not touch
        /// ActualCaptionTextColor, and each is marked dirty under its own name.
        /// </summary>
        private string _actualCaptionTextColor;

        [ClientName("actualCaptionTextColor")]
        public string ActualCaptionTextColor
        {
            get { return _actualCaptionTextColor; }
            set
            {
                _actualCaptionTextColor = value;
                MarkDirty("ActualCaptionTextColor");
            }
        }

        /// <summary>
        /// The collapsed and expanded variants are also separate fields; nothing in this class
        /// picks between them based on Expanded.
        /// </summary>
        private string _captionCollapsedTextColor;

        [ClientName("captionCollapsedTextColor")]
        public string CaptionCollapsedTextColor
        {
            get { return _captionCollapsedTextColor; }
            set
            {
                _captionCollapsedTextColor = value;
                MarkDirty("CaptionCollapsedTextColor");
            }
        }

        private string _captionExpandedTextColor;

        [ClientName("captionExpandedTextColor")]
        public string CaptionExpandedTextColor
        {
            get { return _captionExpandedTextColor; }
            set
            {
                _captionExpandedTextColor = value;
                MarkDirty("CaptionExpandedTextColor");
            }
        }

        private string _description;

        [ClientName("description")]
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                MarkDirty("Description");
            }
        }

        private string _descriptionTextColor;

        [ClientName("descriptionTextColor")]
        public string DescriptionTextColor
        {
            get { return _descriptionTextColor; }
            set
            {
                _descriptionTextColor = value;
                MarkDirty("DescriptionTextColor");
            }
        }

        private string _actualDescriptionTextColor;

        [ClientName("actualDescriptionTextColor")]
        public string ActualDescriptionTextColor
        {
            get { return _actualDescriptionTextColor; }
            set
            {
                _actualDescriptionTextColor = value;
                MarkDirty("ActualDescriptionTextColor");
            }
        }

        private string _descriptionCollapsedTextColor;

        [ClientName("descriptionCollapsedTextColor")]
        public string DescriptionCollapsedTextColor
        {
            get { return _descriptionCollapsedTextColor; }
            set
            {
                _descriptionCollapsedTextColor = value;
                MarkDirty("DescriptionCollapsedTextColor");
            }
        }

        private string _descriptionExpandedTextColor;

        [ClientName("descriptionExpandedTextColor")]
        public string DescriptionExpandedTextColor
        {
            get { return _descriptionExpandedTextColor; }
            set
            {
                _descriptionExpandedTextColor = value;
                MarkDirty("DescriptionExpandedTextColor");
            }
        }

        /// <summary>
        /// Elevation and ActualElevation are ints with no range check, so negative values are
        /// stored and marked dirty as given.
        /// </summary>
        private int _elevation;

        [ClientName("elevation")]
        public int Elevation
        {
            get { return _elevation; }
            set
            {
                _elevation = value;
                MarkDirty("Elevation");
            }
        }

        private int _actualElevation;

        [ClientName("actualElevation")]
        public int ActualElevation
        {
            get { return _actualElevation; }
            set
            {
                _actualElevation = value;
                MarkDirty("ActualElevation");
            }
        }

        /// <summary>
        /// Starts as false. The setter marks the property dirty even when the new value equals the
        /// old one.
        /// </summary>
        private bool _expanded;

        [ClientName("expanded")]
        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                _expanded = value;
                MarkDirty("Expanded");
            }
        }

        /// <summary>
        /// Header background colors follow the same four-way pattern as the caption and description
        /// text colors: plain, actual, collapsed and expanded.
        /// </summary>
        private string _headerBackgroundColor;

        [ClientName("headerBackgroundColor")]
        public string HeaderBackgroundColor
        {
            get { return _headerBackgroundColor; }
            set
            {
                _headerBackgroundColor = value;
                MarkDirty("HeaderBackgroundColor");
            }
        }

        private string _actualHeaderBackgroundColor;

        [ClientName("actualHeaderBackgroundColor")]
        public string ActualHeaderBackgroundColor
        {
            get { return _actualHeaderBackgroundColor; }
            set
            {
                _actualHeaderBackgroundColor = value;
                MarkDirty("ActualHeaderBackgroundColor");
            }
        }

        private string _headerCollapsedBackgroundColor;

        [ClientName("headerCollapsedBackgroundColor")]
        public string HeaderCollapsedBackgroundColor
        {
            get { return _headerCollapsedBackgroundColor; }
            set
            {
                _headerCollapsedBackgroundColor = value;
                MarkDirty("HeaderCollapsedBackgroundColor");
            }
        }

        private string _headerExpandedBackgroundColor;

        [ClientName("headerExpandedBackgroundColor")]
        public string HeaderExpandedBackgroundColor
        {
            get { return _headerExpandedBackgroundColor; }
            set
            {
                _headerExpandedBackgroundColor = value;
                MarkDirty("HeaderExpandedBackgroundColor");
            }
        }

        /// <summary>
        /// These three shadow colors have no plain, collapsed or expanded counterparts, unlike the
        /// caption, description and header colors.
        /// </summary>
        private string _actualUmbraShadowColor;

        [ClientName("actualUmbraShadowColor")]
        public string ActualUmbraShadowColor
        {
            get { return _actualUmbraShadowColor; }
            set
            {
                _actualUmbraShadowColor = value;
                MarkDirty("ActualUmbraShadowColor");
            }
        }

        private string _actualPenumbraShadowColor;

        [ClientName("actualPenumbraShadowColor")]
        public string ActualPenumbraShadowColor
        {
            get { return _actualPenumbraShadowColor; }
            set
            {
                _actualPenumbraShadowColor = value;
                MarkDirty("ActualPenumbraShadowColor");
            }
        }

        private string _actualAmbientShadowColor;

        [ClientName("actualAmbientShadowColor")]
        public string ActualAmbientShadowColor
        {
            get { return _actualAmbientShadowColor; }
            set
            {
                _actualAmbientShadowColor = value;
                MarkDirty("ActualAmbientShadowColor");
            }
        }

        /// <summary>
        /// The backing field omits the Ref suffix, but the client name, the MarkDirty key and the
        /// metadata key all use OnCollapsedRef.
        /// </summary>
        private string _onCollapsed;

        [ClientName("onCollapsedRef")]
        [NativeProperty]
        public string OnCollapsedRef
        {
            get { return _onCollapsed; }
            set
            {
                _onCollapsed = value;
                MarkDirty("OnCollapsedRef");
            }
        }

        /// <summary>
        /// Mirrors OnCollapsedRef for the expanded event, with backing field _onExpanded and
        /// metadata EventRef::onExpanded.
        /// </summary>
        private string _onExpanded;

        [ClientName("onExpandedRef")]
        [NativeProperty]
        public string OnExpandedRef
        {
            get { return _onExpanded; }
            set
            {
                _onExpanded = value;
                MarkDirty("OnExpandedRef");
            }
        }

    }

	/// <summary>
	/// A class containing metadata for the <see cref="ExpansionPanelDescription"/> class.
	/// </summary>
	public class ExpansionPanelDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// Metadata for both event argument types is registered only inside the null check, so this
		/// happens on the first Register call and never again from here.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
                OnCollapsedEventArgsDescriptionMetadata.Register(context);
                OnExpandedEventArgsDescriptionMetadata.Register(context);
            }
		}

		/// <summary>
		/// Writes twenty-two entries, one for each public property except Type, so every tracked
		/// property has a type string.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// typeof(string).Name yields "String", and typeof(bool).Name below yields "Boolean";
			// these match the literals other tables write.
			metadata["Caption"] = typeof(string).Name;
			// Every color property maps to "Brush", the actual ones included, although the
			// description stores them as strings.
			metadata["CaptionTextColor"] = "Brush";
			metadata["ActualCaptionTextColor"] = "Brush";
			metadata["CaptionCollapsedTextColor"] = "Brush";
			metadata["CaptionExpandedTextColor"] = "Brush";
			metadata["Description"] = typeof(string).Name;
			metadata["DescriptionTextColor"] = "Brush";
			metadata["ActualDescriptionTextColor"] = "Brush";
			metadata["DescriptionCollapsedTextColor"] = "Brush";
			metadata["DescriptionExpandedTextColor"] = "Brush";
			// Ints are written as a Number: prefix followed by the C# type keyword, the same form
			// "Number:double" uses for doubles.
			metadata["Elevation"] = "Number:int";
			metadata["ActualElevation"] = "Number:int";
			metadata["Expanded"] = typeof(bool).Name;
			metadata["HeaderBackgroundColor"] = "Brush";
			metadata["ActualHeaderBackgroundColor"] = "Brush";
			metadata["HeaderCollapsedBackgroundColor"] = "Brush";
			metadata["HeaderExpandedBackgroundColor"] = "Brush";
			metadata["ActualUmbraShadowColor"] = "Brush";
			metadata["ActualPenumbraShadowColor"] = "Brush";
			metadata["ActualAmbientShadowColor"] = "Brush";
			// EventRef entries pair the Ref property with a lower-camel event name after a double
			// colon, so OnCollapsedRef becomes onCollapsed.
			metadata["OnCollapsedRef"] = "EventRef::onCollapsed";
			metadata["OnExpandedRef"] = "EventRef::onExpanded";
        }

		/// <summary>
		/// Registers component metadata into the specified context.
		/// </summary>
		/// <param name="context">The context into which to register component metadata.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Must precede context.Register so the static table exists. On a second call it does
			// nothing, and the same dictionary instance is registered again.
			EnsureMetadata(context);

            // Each call of the registered lambda creates a fresh ExpansionPanelDescription with
            // all fields at their defaults.
            context.RegisterDescriptionConstructor("ExpansionPanel", () => { return new ExpansionPanelDescription(); });
			context.Register("ExpansionPanel", _metadata);
		}
	}
}
