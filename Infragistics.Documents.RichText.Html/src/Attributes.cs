/*
 * Holds assembly-wide name constants and two component-model attributes whose text is a resource
 * key resolved through SR. Both resolve with a null culture on the uncustomized path, so strings
 * registered with the resource customizer are never consulted here.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Globalization;

#endregion //Using directives

internal class AssemblyRef
{
    #region Infragistics.Documents.RichText.Html References

    internal const string AssemblyName = "InfragisticsWPF4.Documents.RichTextDocument.Html.v20.2";

    public const string BaseResourceName = "Infragistics.Documents.RichText.Html.strings";
    internal const string AssemblyDescriptionBase = "RichTextDocument RTF Serialization Provider Component for WPF";

    internal const string AssemblyProduct = "Infragistics Ultimate";

    #endregion //Infragistics.Documents.RichText.Html References
}

#region Documents.RichText.Html

#region Infragistics.Documents.RichText.Html

[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
internal sealed class LocalizedCategoryAttribute : CategoryAttribute
{
    public LocalizedCategoryAttribute(string category) : base(category) { }
    protected override string GetLocalizedString(string value) { return SR.GetUncustomizedString((CultureInfo)null, value); }
}
[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute
{
    public LocalizedDescriptionAttribute(string description) : base(description) { }

    /// <summary>
    /// The description is resolved on its first read and stored in DescriptionValue, so later reads
    /// return the stored text. A key with no resource resolves to an empty string, which then
    /// replaces the key text.
    /// </summary>
    private bool loaded = false;

    public override string Description
    {
        get
        {
            if (!this.loaded)
            {
                this.loaded = true;
                this.DescriptionValue = SR.GetUncustomizedString((CultureInfo)null, base.Description);
            }
            return base.Description;
        }
    }
}

#endregion //Infragistics.Documents.RichText.Html
#endregion //Documents.RichText.Html
