/*
 * Enumerates nine internal type-description platforms, from WPF and the web frameworks to Xamarin
 * and Windows Forms.
 */
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    internal enum TypeDescriptionPlatform
    {
        WPF,
        JQuery,
        React,
        Angular,
        WebComponents,
        XamarinForms,
        XamarinAndroid,
        XamariniOS,
        WindowsForms,
    }
}
