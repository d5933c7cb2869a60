/*
 * Describes the arguments of a responsive state entered event. It carries no settings and only
 * overrides Type with the key its metadata registers.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class ResponsiveStateEnteredEventArgsDescription : 
        Infragistics.Controls.Description.Description
    {
        
        public virtual System.String Type
        {
            get
            {
                return @"ResponsiveStateEnteredEventArgs";
            }
        }

        public ResponsiveStateEnteredEventArgsDescription() : 
                base()
        {
        }
    }
}
