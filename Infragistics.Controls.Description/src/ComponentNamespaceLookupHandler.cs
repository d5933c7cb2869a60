/*
 * Declares a public callback type that takes a container object and returns a string.
 */
using Infragistics.Controls.Implementation;
using Infragistics.Controls.DataSource;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public delegate string ComponentNamespaceLookupHandler(object container);
}
