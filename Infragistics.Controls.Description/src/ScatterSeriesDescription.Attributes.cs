namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate()]
    [DontHide()]
    public partial class ScatterSeriesDescription
    {
    }
}
