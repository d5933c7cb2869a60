/*
 * Describes the payload of a DoubleValueChangedEventArgs as two tracked numbers, and registers a
 * factory and a property-type table for it under that name. Each setter stores its value and then
 * passes the property's own name to MarkDirty. The metadata class builds its dictionary once and
 * hands that same instance to the context on every Register call.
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
	public class DoubleValueChangedEventArgsDescription : Description
	{
        /// <summary>
        /// Virtual, so a derived description can report its own type name; the string here matches
        /// the key used in Register.
        /// </summary>
        public virtual string Type
        {
            get { return "DoubleValueChangedEventArgs"; }
        }

        private double _oldValue;

        [ClientName("oldValue")]
        public double OldValue
        {
            get { return _oldValue; }
            set
            {
                _oldValue = value;
                MarkDirty("OldValue");
            }
        }

        private double _newValue;

        [ClientName("newValue")]
        public double NewValue
        {
            get { return _newValue; }
            set
            {
                _newValue = value;
                MarkDirty("NewValue");
            }
        }

    }

	/// <summary>
	/// A class containing metadata for the <see cref="DoubleValueChangedEventArgsDescription"/> class.
	/// </summary>
	public class DoubleValueChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// Builds the shared table only on the first call; later calls reuse it whatever context
		/// they pass, so FillMetadata runs once per process.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Both numbers use the Number: prefix followed by the C# type keyword, here double.
			metadata["OldValue"] = "Number:double";
			metadata["NewValue"] = "Number:double";
		}

		/// <summary>
		/// Registers component metadata into the specified context.
		/// </summary>
		/// <param name="context">The context into which to register component metadata.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Must run before context.Register; otherwise the first call would hand it a null
			// dictionary.
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DoubleValueChangedEventArgs", () => { return new DoubleValueChangedEventArgsDescription(); });
			context.Register("DoubleValueChangedEventArgs", _metadata);
		}
	}
}
