/*
 * Collects recipients and attachment paths in two lists, then sends them all as one Simple MAPI
 * message through the machine's default mail client. SendMail copies the recipients and file
 * descriptors into unmanaged arrays, points the message at them and calls MAPISendMail. It then
 * frees those arrays and clears both lists, whether the call succeeds or throws. A send therefore
 * uses up everything added since the previous send, and the next message starts empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Globales
{
    /// <summary>
    /// Envío de correo por Simple MAPI (MAPI32.DLL) con el cliente de correo predeterminado del
    /// equipo. Se acumulan destinatarios y adjuntos y se envían con SendMailPopup (abre la ventana
    /// del mensaje) o SendMailDirect (lo envía sin mostrarlo).
    /// </summary>
    public class MAPI
    {
        /// <summary>
        /// Simple MAPI flags: MAPI_LOGON_UI lets a logon dialog appear if one is needed, and
        /// MAPI_DIALOG shows the compose window instead of sending silently.
        /// </summary>
        private const int MAPI_LOGON_UI = 0x00000001;
        private const int MAPI_DIALOG = 0x00000008;

        /// <summary>
        /// These values are the Simple MAPI recipient classes and are written unchanged into
        /// recipClass.
        /// </summary>
        private enum TipoDestinatario { MAPI_ORIG = 0, MAPI_TO = 1, MAPI_CC = 2, MAPI_BCC = 3 }

        /// <summary>
        /// Pending recipients and attachments for the next send; SendMail clears both in its
        /// finally block.
        /// </summary>
        private readonly List<MapiRecipDesc> destinatarios = new List<MapiRecipDesc>();
        private readonly List<string> adjuntos = new List<string>();

        public bool AddRecipientTo(string email) { return AddRecipient(email, TipoDestinatario.MAPI_TO); }
        public bool AddRecipientCC(string email) { return AddRecipient(email, TipoDestinatario.MAPI_CC); }
        public bool AddRecipientBCC(string email) { return AddRecipient(email, TipoDestinatario.MAPI_BCC); }

        public void AddAttachment(string fichero)
        {
            adjuntos.Add(fichero);
        }

        /// <summary>Abre el mensaje en el cliente de correo para que el usuario lo revise y lo envíe.</summary>
        public int SendMailPopup(string asunto, string cuerpo)
        {
            return SendMail(asunto, cuerpo, MAPI_LOGON_UI | MAPI_DIALOG);
        }

        /// <summary>Envía el mensaje sin mostrarlo.</summary>
        public int SendMailDirect(string asunto, string cuerpo)
        {
            return SendMail(asunto, cuerpo, MAPI_LOGON_UI);
        }

        private bool AddRecipient(string email, TipoDestinatario tipo)
        {
            // Only the name is filled and the address is left null, so the mail client has to
            // resolve the email text itself; the method never returns false.
            destinatarios.Add(new MapiRecipDesc { recipClass = (int)tipo, name = email });
            return true;
        }

        private int SendMail(string asunto, string cuerpo, int flags)
        {
            var mensaje = new MapiMessage { subject = asunto, noteText = cuerpo };
            // Each entry records the block start, its element type and its element count, which
            // the finally block needs to destroy every element and then free the block.
            var memoria = new List<Tuple<IntPtr, Type, int>>();
            try
            {
                mensaje.recips = Bloque(destinatarios, memoria, out mensaje.recipCount);
                var ficheros = new List<MapiFileDesc>();
                foreach (var adjunto in adjuntos)
                    ficheros.Add(new MapiFileDesc { position = -1, path = adjunto, name = Path.GetFileName(adjunto) });
                mensaje.files = Bloque(ficheros, memoria, out mensaje.fileCount);

                // Returns the raw MAPISendMail code, which Simple MAPI defines as zero on success;
                // a zero session handle makes MAPI open its own session.
                return MAPISendMail(IntPtr.Zero, IntPtr.Zero, mensaje, flags, 0);
            }
            finally
            {
                foreach (var bloque in memoria)
                {
                    // Libera también las cadenas que StructureToPtr copió para cada elemento.
                    int tamaño = Marshal.SizeOf(bloque.Item2);
                    // StructureToPtr allocated unmanaged copies of each element's strings, and
                    // DestroyStructure releases them before the block itself is freed.
                    for (int i = 0; i < bloque.Item3; i++)
                        Marshal.DestroyStructure(new IntPtr(bloque.Item1.ToInt64() + i * tamaño), bloque.Item2);
                    Marshal.FreeHGlobal(bloque.Item1);
                }
                // Clearing here, inside finally, ties the lists to exactly one send, including
                // sends that fail.
                destinatarios.Clear();
                adjuntos.Clear();
            }
        }

        /// <summary>Copia las estructuras en un bloque de memoria no administrada contiguo.</summary>
        private static IntPtr Bloque<T>(List<T> elementos, List<Tuple<IntPtr, Type, int>> memoria, out int cuantos) where T : struct
        {
            cuantos = elementos.Count;
            // With no elements nothing is allocated, and the message receives a null pointer with
            // a count of 0.
            if (cuantos == 0)
                return IntPtr.Zero;

            int tamaño = Marshal.SizeOf(typeof(T));
            // For example, 3 recipients with struct size S get one block of 3*S bytes, and element
            // i is written at inicio + i*S; the block is registered before it is filled.
            IntPtr inicio = Marshal.AllocHGlobal(tamaño * cuantos);
            memoria.Add(Tuple.Create(inicio, typeof(T), cuantos));
            for (int i = 0; i < cuantos; i++)
                Marshal.StructureToPtr(elementos[i], new IntPtr(inicio.ToInt64() + i * tamaño), false);
            return inicio;
        }

        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr sesion, IntPtr ventana, MapiMessage mensaje, int flags, int reservado);

        /// <summary>
        /// A class rather than a struct, so passing it to MAPISendMail marshals a pointer to it;
        /// the field order must match the native MapiMessage layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int reserved;
            public string subject;
            public string noteText;
            public string messageType;
            public string dateReceived;
            public string conversationID;
            public int flags;
            public IntPtr originator;
            public int recipCount;
            public IntPtr recips;
            public int fileCount;
            public IntPtr files;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiRecipDesc
        {
            public int reserved;
            public int recipClass;
            public string name;
            public string address;
            public int eIDSize;
            public IntPtr entryID;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiFileDesc
        {
            public int reserved;
            public int flags;
            public int position;
            public string path;
            public string name;
            public IntPtr type;
        }
    }
}
