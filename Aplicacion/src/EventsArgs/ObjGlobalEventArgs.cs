/*
 * Event payload wrapping one ObjGlobal instance, exposed to handlers through the public field obj.
 */
using Globales;
using System;

namespace Aplicacion.EventsArgs
{
    public class ObjGlobalEventArgs : EventArgs
    {
        public ObjGlobal obj;

        public ObjGlobalEventArgs(ObjGlobal objGlobal)
        {
            obj = objGlobal;
        }
    }
}
