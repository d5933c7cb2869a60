/*
 * Event payload that carries a single true/false value from an event raiser to its handlers.
 */
using System;

namespace Aplicacion.EventsArgs
{
    public class BooleanEventArgs : EventArgs
    {
        public bool VariableBooleana { get; set; }

        public BooleanEventArgs(bool var)
        {
            VariableBooleana = var;
        }
    }
}
