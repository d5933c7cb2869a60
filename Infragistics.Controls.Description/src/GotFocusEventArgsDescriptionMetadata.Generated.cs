using System.Collections.Generic;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a metadata registration point for <see cref="GotFocusEventArgsDescription"/>.
	/// </summary>
	public class GotFocusEventArgsDescriptionMetadata
	{
		#region Fields

        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(context, _metadata);

            }
        }

        #endregion // Fields

        /// <summary>
        /// Stays empty because these args have no properties. Register still records the empty map
        /// so the name resolves.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Registering the constructor lets the host create these args by name even though they
			// have no fields.
			context.RegisterDescriptionConstructor("GotFocusEventArgs", () => new GotFocusEventArgsDescription());
context.Register("GotFocusEventArgs", _metadata);

		}
	}
}
