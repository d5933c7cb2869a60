/*
 * Builds a property-name-to-type-string map for the BingMapsMapImagery description and registers
 * it, with a constructor, under that name in a TypeDescriptionContext. EnsureMetadata creates and
 * fills the map on first use, base imagery entries first, then the Bing-specific ones.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;


namespace Infragistics.Controls.Description
{
    /// <summary>
    /// A description for <see cref="BingMapsMapImageryDescription"/>.
    /// </summary>
    public class BingMapsMapImageryDescriptionMetadata
    {
        #region Methods

        /// <summary>
        /// Static cache shared by every Register call; it stays null until the first fill.
        /// </summary>
        private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata( TypeDescriptionContext context )
		{
			// Only the first call fills the map; later calls reuse it whatever context they pass.
			if ( _metadata == null )
			{
                _metadata = new Dictionary<string, string>();
				FillMetadata( context, _metadata );
			}
		}		

		internal static void FillMetadata( TypeDescriptionContext context, Dictionary<string, string> metadata )
		{
            // Base entries go in first so the assignments below override any same-named keys.
            GeographicMapImageryDescriptionMetadata.FillMetadata(context, metadata);
			metadata[ "IsInitialized" ] = "Boolean";
			metadata[ "IsDeferredLoad" ] = "Boolean";
			metadata[ "TilePath" ] = "String";
			metadata[ "ActualTilePath" ] = "String";
			metadata[ "SubDomains" ] = "Collection:String:SubDomainsCollection:String";
			metadata[ "ActualSubDomains" ] = "Collection:String:SubDomainsCollection:String";
			metadata[ "BingImageryRestUri" ] = "String";
			metadata[ "ActualBingImageryRestUri" ] = "String";
			metadata[ "CultureName" ] = "String";
			metadata[ "ApiKey" ] = "String";
			metadata[ "ImageryStyle" ] = "ExportedType:string:BingMapsImageryStyle";
		}

		/// <summary>
        /// Registers the current <see cref="BingMapsMapImageryDescription"/> with the provided context.
		/// </summary>
		/// <param name="context">The context.</param>
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

#region Register constructor

			context.RegisterDescriptionConstructor( "BingMapsMapImagery", () => { return new BingMapsMapImageryDescription(); } );

#endregion // Register Constructor

			// Every call passes the same cached dictionary instance to the context.
			context.Register( "BingMapsMapImagery", _metadata );
		}
        #endregion // Methods        
    }
}
