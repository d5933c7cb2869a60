/*
 * Declares a public callback that receives a property name, a target object and the new value, and
 * returns nothing.
 */
using Infragistics.Controls.Implementation;
using Infragistics.Controls.DataSource;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public delegate void ComponentRendererPropertyUpdatingHandler(string propertyName, object target, object newValue);
}
