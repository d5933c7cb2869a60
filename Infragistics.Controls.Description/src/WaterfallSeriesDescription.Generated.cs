/*
 * Describes a waterfall series and registers it as "WaterfallSeries". It adds a negative brush, a
 * negative outline and X and Y radii to the horizontal anchored category series settings. The
 * brush and outline are kept as strings here, while the metadata marks them as "Brush" and the two
 * radii as doubles. Each setter stores the value and calls MarkDirty with the property name. The
 * static metadata is built once from the base series entries plus these four, then registered
 * along with a constructor.
 */
namespace Infragistics.Controls.Description
{

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WaterfallSeriesDescription
		: HorizontalAnchoredCategorySeriesDescription
	{
		public override string Type
		{
			get
			{
				return "WaterfallSeries";
			}
		}



		public WaterfallSeriesDescription()

		{
		}


		private string _negativeBrush;
		[System.Runtime.CompilerServices.ClientNameAttribute( "negativeBrush" )]
		public string NegativeBrush
		{
			get
			{
				return _negativeBrush;
			}
			set
			{
				_negativeBrush = value;
				MarkDirty( "NegativeBrush" );
			}
		}

		/// <summary>
		/// RadiusX and RadiusY are independent: setting one does not touch the other, and both
		/// start at 0.
		/// </summary>
		private double _radiusX;
		[System.Runtime.CompilerServices.ClientNameAttribute( "radiusX" )]
		public double RadiusX
		{
			get
			{
				return _radiusX;
			}
			set
			{
				_radiusX = value;
				MarkDirty( "RadiusX" );
			}
		}

		private double _radiusY;
		[System.Runtime.CompilerServices.ClientNameAttribute( "radiusY" )]
		public double RadiusY
		{
			get
			{
				return _radiusY;
			}
			set
			{
				_radiusY = value;
				MarkDirty( "RadiusY" );
			}
		}

		private string _negativeOutline;
		[System.Runtime.CompilerServices.ClientNameAttribute( "negativeOutline" )]
		public string NegativeOutline
		{
			get
			{
				return _negativeOutline;
			}
			set
			{
				_negativeOutline = value;
				MarkDirty( "NegativeOutline" );
			}
		}
					}

	public class WaterfallSeriesDescriptionMetadata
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

// Base series entries go in first, then the four below, which replace any inherited key of the
// same name.
HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata( context, metadata );


			metadata[ "NegativeBrush" ] = "Brush";
			metadata[ "RadiusX" ] = "Number:double";
			metadata[ "RadiusY" ] = "Number:double";
			metadata[ "NegativeOutline" ] = "Brush";
		}

		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "WaterfallSeries", () => {
				return new WaterfallSeriesDescription();
			} );

			context.Register( "WaterfallSeries", _metadata );
		}
	}


	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WaterfallSeriesDescriptionModule
	{
		public static void Register( TypeDescriptionContext context )
		{
			WaterfallSeriesDescriptionMetadata.Register( context );
		}
	}

}
