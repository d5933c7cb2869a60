using System;
using System.Linq;
using System.Windows;

namespace Aplicacion.Mensajes
{
    /// <summary>
    /// Fachada única de diálogos. Las ventanas de mensajes se abren desde aquí.
    ///
    /// Presentación: no calcula, no corrige, no traduce. Lo que hay que decir ya viene
    /// en el <see cref="Resultado"/>.
    /// </summary>
    public static class Dialogos
    {
        // -----------------------------------------------------------------
        /// <summary>
        /// Muestra lo que hay en el resultado. Si solo son informaciones ligeras,
        /// van como avisos flotantes.
        /// </summary>
        public static void Mostrar(Resultado resultado, string titulo = null)
        {
            // A null or empty result shows nothing and writes no record.
            if (resultado == null || resultado.Vacio) return;

            // Results that are entirely light go as floating notices: one for each message, not
            // one for the whole result.
            if (resultado.SoloLigero)
            {
                // Solo informaciones: un aviso flotante por mensaje, que no interrumpe.
                foreach (Mensaje m in resultado.Mensajes)
                    frmToast.Mostrar(m.Texto, TipoMensaje.Info);
                return;
            }

            frmMensajes.Mostrar(resultado, titulo, ModoBotones.Aceptar, Dueno());
        }

        /// <summary>
        /// Muestra un resultado cuyo contenido es una decisión. Devuelve si se ha
        /// contestado "Sí"; si ya hay errores no hay nada que decidir y se avisa.
        /// </summary>
        public static bool Confirmar(Resultado resultado, string titulo = null)
        {
            // With nothing to decide, the call counts as accepted.
            if (resultado == null || resultado.Vacio) return true;

            // Errors block the operation. They are shown in Accept mode and the answer is always
            // false.
            if (resultado.HayErrores)
            {
                Mostrar(resultado, titulo);
                return false;
            }

            // Warnings or notices with no question are shown for reading only, and the operation
            // goes ahead.
            if (!resultado.HayPreguntas)
            {
                Mostrar(resultado, titulo);
                return true;
            }

            return frmMensajes.Mostrar(resultado, titulo ?? "Confirmación", ModoBotones.SiNo, Dueno());
        }

        // -----------------------------------------------------------------
        /// <summary>Pregunta simple; devuelve si se ha contestado "Sí".</summary>
        public static bool Pregunta(string texto, string titulo = null)
        {
            // This skips Dialogos.Mostrar, so a question is always modal, even though it is a
            // single message.
            Resultado r = new Resultado().Pregunta(texto);
            return frmMensajes.Mostrar(r, titulo ?? "Confirmación", ModoBotones.SiNo, Dueno());
        }

        /// <summary>Pregunta con acciones propias (p. ej. "Sincronizar" / "Traspasar").</summary>
        public static MessageBoxResult Preguntar(string titulo, string texto,
            OpcionPregunta si, OpcionPregunta no = null, OpcionPregunta cancelar = null,
            IconoPregunta icono = IconoPregunta.Pregunta)
        {
            return frmPregunta.Mostrar(titulo, texto, si, no, cancelar, icono, Dueno());
        }

        // -----------------------------------------------------------------
        /// <summary>Método empleado cuando se capture un error; se muestra al usuario.</summary>
        public static void Error(string texto, string titulo = null)
        {
            Mostrar(new Resultado().Error(texto), titulo);
        }

        /// <summary>Error capturado; se muestra al usuario.</summary>
        public static void Error(Exception ex, string titulo = null)
        {
            Mostrar(new Resultado().Error(ex), titulo);
        }

        /// <summary>Un aviso.</summary>
        public static void Aviso(string texto, string titulo = null)
        {
            Mostrar(new Resultado().Aviso(texto), titulo);
        }

        /// <summary>
        /// Una información que se muestra en ventana modal.
        /// </summary>
        public static void Informacion(string texto, string titulo = null)
        {
            // InfoModal is used so that the message opens in a modal window instead of as a
            // floating notice.
            Mostrar(new Resultado().Add(Mensaje.InfoModal(texto)), titulo ?? "Información");
        }

        /// <summary>Aviso flotante breve, no interrumpe.</summary>
        public static void Info(string texto)
        {
            frmToast.Mostrar(texto, TipoMensaje.Info);
        }

        /// <summary>Confirmación flotante breve.</summary>
        public static void Ok(string texto)
        {
            frmToast.Mostrar(texto, TipoMensaje.Info, true);
        }

        // -----------------------------------------------------------------
        /// <summary>
        /// Muestra lo pendiente del sistema de mensajes antiguo (servicios antiguos).
        /// </summary>
        public static void MostrarLegado(string titulo = null)
        {
            Mostrar(Resultado.DesdeLegado(), titulo);
        }

        // -----------------------------------------------------------------
        // Dueño del diálogo
        // -----------------------------------------------------------------
        internal static Window Dueno()
        {
            Application app = Application.Current;
            if (app == null) return null;

            // The owner is the active window, so the dialog appears over whatever the user is
            // working in. When no window is active, it falls back to OASView.principal.
            Window activa = app.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive);
            return activa ?? OASView.principal;
        }
    }
}
