using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Globales.Helpers
{
    /// <summary>
    /// Serializa a XML los mensajes que se envían (p. ej. las facturas INVOIC de SERES), a texto
    /// para guardarlos con el mensaje y a fichero para enviarlos.
    /// </summary>
    public static class XmlHelper
    {
        private static readonly XmlWriterSettings Ajustes = new XmlWriterSettings
        {
            Encoding = new UTF8Encoding(false),
            Indent = true
        };

        public static string SerializarAString<T>(T objeto)
        {
            using (var memoria = new MemoryStream())
            {
                Escribe(objeto, memoria);
                return Ajustes.Encoding.GetString(memoria.ToArray());
            }
        }

        public static void GuardarEnDisco<T>(T objeto, string ruta)
        {
            using (var fichero = File.Create(ruta))
            {
                Escribe(objeto, fichero);
            }
        }

        private static void Escribe<T>(T objeto, Stream destino)
        {
            using (var escritor = XmlWriter.Create(destino, Ajustes))
            {
                new XmlSerializer(objeto.GetType()).Serialize(escritor, objeto);
            }
        }
    }
}
