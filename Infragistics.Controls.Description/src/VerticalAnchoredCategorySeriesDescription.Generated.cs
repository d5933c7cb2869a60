/*
 * Holds two string references, XAxisRef and YAxisRef, on top of AnchoredCategorySeriesDescription,
 * for an abstract series type named "VerticalAnchoredCategorySeries". Because the class is
 * abstract, Register records only its metadata and no constructor. Both setters store the string
 * and call MarkDirty with the property name, which is also the metadata key.
 */
namespace Infragistics.Controls.Description
{

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public abstract class VerticalAnchoredCategorySeriesDescription
		: AnchoredCategorySeriesDescription
	{
		public override string Type
		{
			get
			{
				return "VerticalAnchoredCategorySeries";
			}
		}



		public VerticalAnchoredCategorySeriesDescription()

		{
		}


		private string _xAxisRef;
		[System.Runtime.CompilerServices.ClientNameAttribute( "xAxisRef" )]
		public string XAxisRef
		{
			get
			{
				return _xAxisRef;
			}
			set
			{
				_xAxisRef = value;
				MarkDirty( "XAxisRef" );
			}
		}

		private string _yAxisRef;
		[System.Runtime.CompilerServices.ClientNameAttribute( "yAxisRef" )]
		public string YAxisRef
		{
			get
			{
				return _yAxisRef;
			}
			set
			{
				_yAxisRef = value;
				MarkDirty( "YAxisRef" );
			}
		}
					}

	public class VerticalAnchoredCategorySeriesDescriptionMetadata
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

AnchoredCategorySeriesDescriptionMetadata.FillMetadata( context, metadata );


			// Unlike the plain type names in other entries, these values carry a parenthesised
			// prefix before DataRef and are stored verbatim.
			metadata[ "XAxisRef" ] = "(w:XAxis,wf:XAxis)DataRef::object";
			metadata[ "YAxisRef" ] = "(w:YAxis,wf:YAxis)DataRef::object";
		}

		public static void Register( TypeDescriptionContext context )
		{
			// There is no RegisterDescriptionConstructor call here, since an abstract class cannot
			// be created by a factory lambda.
			EnsureMetadata( context );
			context.Register( "VerticalAnchoredCategorySeries", _metadata );
		}
	}

}
