/*
 * Entry point that registers the date-time column description, handing the whole job to the
 * Register method of its metadata class.
 */
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DateTimeColumnDescriptionModule
    {
        static public void Register(TypeDescriptionContext context)
        {
            DateTimeColumnDescriptionMetadata.Register(context);
        }
    }
}
