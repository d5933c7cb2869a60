/*
 * Exposes one shared resource customizer created at type initialization. SR asks it first when
 * resolving customizable strings.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

#region Documents.RichText.Html

#region Infragistics.Documents.RichText.Html

internal class ResourceCustomizerLocator
{
    private ResourceCustomizerLocator()
    {
    }

    internal static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer();
}

#endregion //Infragistics.Documents.RichText.Html
#endregion //Documents.RichText.Html
