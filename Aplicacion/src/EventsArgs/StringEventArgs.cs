/*
 * Event payload carrying one string, stored in Content exactly as passed to the constructor.
 */
using System;

namespace Aplicacion.EventsArgs
{
    public class StringEventArgs : EventArgs
    {
        public string Content { get; set; }
        public StringEventArgs(string content)
        {
            Content = content;
        }
    }
}
