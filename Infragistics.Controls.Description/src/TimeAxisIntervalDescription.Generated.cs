/*
 * Registers "TimeAxisInterval" with a constructor for TimeAxisIntervalDescription and a metadata
 * dictionary of three entries: Range, Interval and IntervalType. No base entries are copied in.
 * The dictionary is static and is built on the first EnsureMetadata call; later calls return early
 * and ignore the context they pass.
 */
namespace Infragistics.Controls.Description
{

	public class TimeAxisIntervalDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata( TypeDescriptionContext context )
		{
			if ( null == _metadata )
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata( context, _metadata );
			}
		}

		internal static void FillMetadata( TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata )
		{


			metadata[ "Range" ] = "TimeSpan";
			metadata[ "Interval" ] = "Number:double";
			metadata[ "IntervalType" ] = "ExportedType:string:TimeAxisIntervalType";
		}

		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			// Each call to Register records the constructor and the dictionary again; only the
			// dictionary build is guarded.
			context.RegisterDescriptionConstructor( "TimeAxisInterval", () => {
				return new TimeAxisIntervalDescription();
			} );

			context.Register( "TimeAxisInterval", _metadata );
		}
	}


	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class TimeAxisIntervalDescriptionModule
	{
		public static void Register( TypeDescriptionContext context )
		{
			TimeAxisIntervalDescriptionMetadata.Register( context );
		}
	}

}
