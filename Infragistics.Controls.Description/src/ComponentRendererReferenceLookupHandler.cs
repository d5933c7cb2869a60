/*
 * Declares a public callback that takes a container, a refType string and an id, and returns an
 * object.
 */
using Infragistics.Controls.Implementation;
using Infragistics.Controls.DataSource;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public delegate object ComponentRendererReferenceLookupHandler(object container, string refType, string id);
}
