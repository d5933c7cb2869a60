/*
 * Declares a public emitter that turns a value into an OData literal string, which can be left
 * unquoted.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [ClientName("ODataLiteralEmitter")]
    [DontHide]
    [DontObfuscate]
    public interface IODataLiteralEmitter
    {
        string EmitLiteral(object value, bool leaveUnquoted);
    }
}
