/*
 * Describes lost-focus event arguments, adds no properties of its own and reports the type name
 * LostFocusEventArgs.
 */
using System.Runtime.CompilerServices;
using System;
using System.Windows;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class LostFocusEventArgsDescription : Description
    {
        public
        virtual string Type
        {
            get
            {
                return "LostFocusEventArgs";
            }
        }
    }
}
