/*
 * Exposes a single static Register entry point that passes the context straight to
 * ZoomSliderDescriptionMetadata.Register and does nothing else.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Description {
    [DontObfuscate]
    public class ZoomSliderDescriptionModule
    {
       public static void Register(TypeDescriptionContext context)
       {
         ZoomSliderDescriptionMetadata.Register(context);
       }
    }
}
