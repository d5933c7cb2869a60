/*
 * Writes one log line for each dialog shown to the user, with its type, title, answer and text,
 * and flattens line breaks and cuts long text so each entry stays a single bounded line.
 */
using System;

namespace Aplicacion.Mensajes
{
    /// <summary>
    /// Deixa no log da aplicación cada diálogo amosado ao usuario: tipo, título,
    /// resposta e texto.
    /// </summary>
    internal static class RegistroDialogos
    {
        private const int LargoMaximoTexto = 500;

        public static void Registrar(string tipo, string titulo, string texto, string respuesta)
        {
            OAS.LogMessageToFile("[DIALOGO] tipo=" + tipo + " | titulo=" + Limpiar(titulo)
                + " | respuesta=" + (respuesta ?? "-") + " | texto=" + Limpiar(texto));
        }

        private static string Limpiar(string texto)
        {
            if (string.IsNullOrEmpty(texto))
            {
                return string.Empty;
            }
            string limpio = texto.Replace("\r\n", " / ").Replace('\n', ' ').Replace('\r', ' ');
            // Example: a 600-character text keeps its first 500 characters plus "…"; 500 or fewer
            // pass whole.
            return limpio.Length <= LargoMaximoTexto ? limpio : limpio.Substring(0, LargoMaximoTexto) + "…";
        }
    }
}
