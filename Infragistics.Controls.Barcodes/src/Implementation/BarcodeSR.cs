/*
 * Returns resource strings by name, forwarding each lookup to the global SR.GetString.
 */
namespace Infragistics.Controls.Barcodes.Implementation
{
    class BarcodeSR
    {
        public BarcodeSR()
        {
            
        }

        public string GetString(string resourceName)
        {
            return global::SR.GetString(resourceName);
        }
    }
}
