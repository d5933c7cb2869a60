using System.Windows.Controls;
using Aplicacion.EventsArgs;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Opciones del selector de personas: el alta rápida de una persona nueva, que se avisa con
    /// NuevaPersonaEvent (con el código de la persona creada) para que el selector la tome.
    /// </summary>
    public class UCOpcionesPersona : UserControl
    {
        public delegate void NuevaPersonaEventHandler(object sender, ObjGlobalEventArgs e);

        /// <summary>Se lanza al cerrar el alta; obj.Estado dice si se ha creado la persona.</summary>
        public event NuevaPersonaEventHandler NuevaPersonaEvent;

        /// <summary>Abre el alta rápida de persona y avisa del resultado.</summary>
        public void AbrirNuevaPersonaPotencial()
        {
            var frm = new frmNuevoCliente();
            var resultado = frm.NuevoCliente();
            NuevaPersonaEvent?.Invoke(this, new ObjGlobalEventArgs(resultado));
        }
    }
}
