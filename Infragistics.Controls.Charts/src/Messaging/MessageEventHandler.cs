using System.Windows;

namespace Infragistics.Controls.Charts.Messaging
{
    /// <summary>
    /// A callback method for a common event handler for all messages.
    /// </summary>
    internal delegate void MessageEventHandler(Message message);
}
