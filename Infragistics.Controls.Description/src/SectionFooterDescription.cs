/*
 * Describes a section footer, which adds nothing to the definition base description except its own
 * Type name, "SectionFooter".
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate()]
    [DontHide()]
    public class SectionFooterDescription : DefinitionBaseDescription
    {
        public override string Type
        {
            get
            {
                return "SectionFooter";
            }
        }
    }
}
