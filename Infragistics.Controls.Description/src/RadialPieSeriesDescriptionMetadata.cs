/*
 * Registers RadialPieSeries. The static table starts with the anchored radial series entries, adds
 * RadiusX and RadiusY as doubles, and is built only on the first Register call. Register then adds
 * a factory and registers the table under the same key.
 */
namespace Infragistics.Controls.Description
{
    public class RadialPieSeriesDescriptionMetadata
    {
        
        private static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
        
        /// <summary>
        /// Because of the null check, later calls skip FillMetadata, so the table keeps whatever
        /// the first call put into it.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ( (_metadata == null) )
            {
                _metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
                FillMetadata(context, _metadata);
            }
        }
        
        internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<System.String, System.String> metadata)
        {
            Infragistics.Controls.Description.AnchoredRadialSeriesDescriptionMetadata.FillMetadata(context, metadata);
            metadata["RadiusX"] = @"Number:double";
            metadata["RadiusY"] = @"Number:double";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("RadialPieSeries", () =>
            {
                return new RadialPieSeriesDescription();
            });
            context.Register("RadialPieSeries", _metadata);
        }
    }
}
