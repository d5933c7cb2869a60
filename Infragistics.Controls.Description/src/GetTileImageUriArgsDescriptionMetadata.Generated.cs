/*
 * Registers a constructor and a one-time-built type map for GetTileImageUriArgs, tagging the three
 * tile numbers as integers and the URI as a string.
 */
using System;
using System.Collections.Generic;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a metadata registration point for <see cref="GetTileImageUriArgsDescription"/>.
	/// </summary>
	public class GetTileImageUriArgsDescriptionMetadata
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
        /// Starts from an empty map with no base class entries, since the description derives
        /// directly from Description.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            
				metadata["TileLevel"] = "Number:int";
				metadata["TilePositionX"] = "Number:int";
				metadata["TilePositionY"] = "Number:int";
				metadata["TileImageUri"] = "String";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The lambda returns a new description on each call, while the map passed next is the
			// same shared instance every time.
			context.RegisterDescriptionConstructor("GetTileImageUriArgs", () => new GetTileImageUriArgsDescription());
context.Register("GetTileImageUriArgs", _metadata);

		}
	}
}
