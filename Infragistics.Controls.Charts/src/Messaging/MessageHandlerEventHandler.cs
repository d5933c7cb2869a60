using System.Windows;

namespace Infragistics.Controls.Charts.Messaging
{
    /// <summary>
    /// A callback method for a particular message handler.
    /// </summary>
    internal delegate void MessageHandlerEventHandler(Message m);
}
