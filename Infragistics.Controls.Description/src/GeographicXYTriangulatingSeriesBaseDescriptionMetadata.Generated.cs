using System.Collections.Generic;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a metadata registration point for <see cref="GeographicXYTriangulatingSeriesBaseDescription"/>.
	/// </summary>
	public class GeographicXYTriangulatingSeriesBaseDescriptionMetadata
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
        /// Adds nothing beyond the host series entries, so this map holds exactly the base entries.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            GeographicMapSeriesHostDescriptionMetadata.FillMetadata(context, metadata);
            
                
        }

		/// <summary>
		/// Registers metadata only, since the abstract description has no constructor to register.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("GeographicXYTriangulatingSeriesBase", _metadata);
		}
	}
}
