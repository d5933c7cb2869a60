/*
 * Describes a brush scale driven by numeric values, registered as "ValueBrushScale", with a
 * minimum, a maximum, a logarithmic switch and a logarithm base on top of BrushScaleDescription.
 * Every setter stores its value and calls MarkDirty with its property name, which doubles as the
 * metadata key. The metadata adds four typed entries after the base brush scale entries. It is
 * built once into a static dictionary and registered together with a constructor.
 */
namespace Infragistics.Controls.Description
{

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ValueBrushScaleDescription
		: BrushScaleDescription
	{
		public override string Type
		{
			get
			{
				return "ValueBrushScale";
			}
		}



		public ValueBrushScaleDescription()

		{
		}


		/// <summary>
		/// Defaults to 0, as does MaximumValue; neither setter compares the minimum with the
		/// maximum, so any pair of doubles, NaN included, is stored as given.
		/// </summary>
		private double _minimumValue;
		[System.Runtime.CompilerServices.ClientNameAttribute( "minimumValue" )]
		public double MinimumValue
		{
			get
			{
				return _minimumValue;
			}
			set
			{
				_minimumValue = value;
				MarkDirty( "MinimumValue" );
			}
		}

		private double _maximumValue;
		[System.Runtime.CompilerServices.ClientNameAttribute( "maximumValue" )]
		public double MaximumValue
		{
			get
			{
				return _maximumValue;
			}
			set
			{
				_maximumValue = value;
				MarkDirty( "MaximumValue" );
			}
		}

		private bool _isLogarithmic;
		[System.Runtime.CompilerServices.ClientNameAttribute( "isLogarithmic" )]
		public bool IsLogarithmic
		{
			get
			{
				return _isLogarithmic;
			}
			set
			{
				_isLogarithmic = value;
				MarkDirty( "IsLogarithmic" );
			}
		}

		/// <summary>
		/// Stored independently of IsLogarithmic; an unset base stays 0.
		/// </summary>
		private int _logarithmBase;
		[System.Runtime.CompilerServices.ClientNameAttribute( "logarithmBase" )]
		public int LogarithmBase
		{
			get
			{
				return _logarithmBase;
			}
			set
			{
				_logarithmBase = value;
				MarkDirty( "LogarithmBase" );
			}
		}
					}

	public class ValueBrushScaleDescriptionMetadata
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

// Brush scale entries go in first, so the four keys below win over any inherited key of the same
// name.
BrushScaleDescriptionMetadata.FillMetadata( context, metadata );


			metadata[ "MinimumValue" ] = "Number:double";
			metadata[ "MaximumValue" ] = "Number:double";
			metadata[ "IsLogarithmic" ] = "Boolean";
			metadata[ "LogarithmBase" ] = "Number:int";
		}

		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "ValueBrushScale", () => {
				return new ValueBrushScaleDescription();
			} );

			context.Register( "ValueBrushScale", _metadata );
		}
	}


	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ValueBrushScaleDescriptionModule
	{
		public static void Register( TypeDescriptionContext context )
		{
			ValueBrushScaleDescriptionMetadata.Register( context );
		}
	}

}
