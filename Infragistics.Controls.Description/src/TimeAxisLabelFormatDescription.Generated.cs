/*
 * Holds a time axis label format, made of an integer Range and a string Format, and registers it
 * under "TimeAxisLabelFormat", the element name used in TimeXAxisDescription's LabelFormats
 * metadata. Each setter stores its value and then calls MarkDirty with the property's own name,
 * which is also that property's key in the metadata dictionary. The metadata starts from no base
 * entries and is built once into a static field before Register records the constructor and the
 * dictionary.
 */
namespace Infragistics.Controls.Description
{

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class TimeAxisLabelFormatDescription
		: Description
	{
		/// <summary>
		/// Virtual, so a subclass may return its own name here.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "TimeAxisLabelFormat";
			}
		}



		public TimeAxisLabelFormatDescription()

		{
		}


		private int _range;
		[System.Runtime.CompilerServices.ClientNameAttribute( "range" )]
		public int Range
		{
			get
			{
				return _range;
			}
			set
			{
				_range = value;
				MarkDirty( "Range" );
			}
		}

		private string _format;
		[System.Runtime.CompilerServices.ClientNameAttribute( "format" )]
		public string Format
		{
			get
			{
				return _format;
			}
			set
			{
				_format = value;
				MarkDirty( "Format" );
			}
		}
					}

	public class TimeAxisLabelFormatDescriptionMetadata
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
			metadata[ "Format" ] = "String";
		}

		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "TimeAxisLabelFormat", () => {
				return new TimeAxisLabelFormatDescription();
			} );

			context.Register( "TimeAxisLabelFormat", _metadata );
		}
	}


	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class TimeAxisLabelFormatDescriptionModule
	{
		public static void Register( TypeDescriptionContext context )
		{
			TimeAxisLabelFormatDescriptionMetadata.Register( context );
		}
	}

}
