using System;
using System.IO;
using System.Text;

namespace Aplicacion.FichaArbol
{
    /// <summary>
    /// Diagnóstico de pantallas auto-generadas: un validador o una opción con error no pueden
    /// tirar toda la pantalla, pero tampoco se quedan en silencio. Cada error se anota en un
    /// fichero por pantalla con la sección y el campo implicados, y el fichero se puede abrir
    /// después.
    /// </summary>
    public class DiagnosticoFichaArbol
    {
        private readonly string _pantalla;
        private readonly object _candado = new object();

        public DiagnosticoFichaArbol(string pantalla)
        {
            // An empty name would give the file name "Agrocoop__errores.txt", so "Ficha" is used
            // in its place.
            _pantalla = string.IsNullOrEmpty(pantalla) ? "Ficha" : pantalla;
        }

        public int TotalErrores { get; private set; }

        /// <summary>Ruta del fichero de diagnóstico de esta pantalla.</summary>
        public string RutaFichero
        {
            // The file lives in the user's temp folder with one file per screen name, so two open
            // screens with the same name write to the same file.
            get { return Path.Combine(Path.GetTempPath(), "Agrocoop_" + _pantalla + "_errores.txt"); }
        }

        /// <summary>Cada vez que se (re)genera la ficha empieza un fichero nuevo.</summary>
        public void Reiniciar()
        {
            lock (_candado)
            {
                TotalErrores = 0;
                try
                {
                    // The write overwrites any previous file and uses a BOM so that editors detect
                    // UTF-8 for the accented text.
                    File.WriteAllText(RutaFichero,
                        "Errores al pintar la pantalla " + _pantalla + Environment.NewLine +
                        DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + Environment.NewLine +
                        new string('=', 90) + Environment.NewLine, new UTF8Encoding(true));
                }
                catch { /* diagnóstico */ }
            }
        }

        /// <summary>Anota un error en el fichero y guarda un resumen en la misma opción.</summary>
        public void Registrar(OpcionFicha opcion, Exception ex)
        {
            lock (_candado)
            {
                TotalErrores++;
                // This is set outside the try, so the option gets its short message even when the
                // file write fails.
                opcion.ErrorRenderizado = MensajeCorto(ex);
                try
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine();
                    sb.AppendLine("Sección:   " + opcion.Seccion);
                    sb.AppendLine("Opción:    " + opcion.Etiqueta);
                    sb.AppendLine("Tipo:      " + opcion.GetType().Name);
                    sb.AppendLine("Campo:     " + (opcion.Propiedad ?? "(sin campo directo)"));
                    sb.AppendLine("Origen:    " + (opcion.EsPorPC ? "este equipo (registro)" : "base de datos"));
                    sb.AppendLine("Valor:     " + DescribirValor(opcion));
                    sb.AppendLine("Error:     " + MensajeCompleto(ex));
                    string detalle = ex.StackTrace ?? string.Empty;
                    // Only the first stack frame is kept, so each error takes a fixed number of
                    // lines.
                    sb.AppendLine("Detalle:   " + detalle.Split('\n')[0].Trim());
                    sb.AppendLine(new string('-', 90));
                    File.AppendAllText(RutaFichero, sb.ToString(), new UTF8Encoding(true));
                }
                catch { /* diagnóstico */ }
            }
        }

        /// <summary>Valor actual del campo de la opción; si no se puede leer, el motivo.</summary>
        private static string DescribirValor(OpcionFicha opcion)
        {
            try
            {
                // Reading Valor can itself throw, which is why it is caught separately: the error
                // report must still be written.
                object valor = opcion.Valor;
                if (valor == null) return "(vacío)";
                string texto = valor.ToString();
                return texto.Length == 0 ? "(cadena vacía) [" + valor.GetType().Name + "]" : texto + " [" + valor.GetType().Name + "]";
            }
            catch (Exception veneno)
            {
                return "(no se ha podido leer: " + veneno.Message + ")";
            }
        }

        /// <summary>Mensaje corto para la etiqueta de la opción afectada.</summary>
        private static string MensajeCorto(Exception ex)
        {
            return Raiz(ex).Message;
        }

        /// <summary>Mensaje completo, con la excepción más interna si la hay.</summary>
        private static string MensajeCompleto(Exception ex)
        {
            Exception raiz = Raiz(ex);
            // Example: a TargetInvocationException wrapping a FormatException is written as
            // "TargetInvocationException: … → FormatException: …".
            return raiz != ex ? ex.GetType().Name + ": " + ex.Message + "  →  " + raiz.GetType().Name + ": " + raiz.Message : ex.GetType().Name + ": " + ex.Message;
        }

        private static Exception Raiz(Exception ex)
        {
            while (ex.InnerException != null) ex = ex.InnerException;
            return ex;
        }

        /// <summary>Abre el fichero de diagnóstico con el programa por defecto.</summary>
        public void AbrirFichero()
        {
            try
            {
                if (File.Exists(RutaFichero)) System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(RutaFichero) { UseShellExecute = true });
            }
            catch { /* diagnóstico */ }
        }
    }
}
