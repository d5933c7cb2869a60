using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Las disposiciones de campos (hojas) que guarda el xml de una configuración de rejilla: cómo se
    /// describen, cuál corresponde a las columnas de la rejilla y cómo se quita una.
    /// </summary>
    public static class DisposicionesGuardadas
    {
        /// <summary>Una disposición guardada.</summary>
        public class Disposicion
        {
            public int Indice { get; set; }
            public string Clave { get; set; }
            public int Visibles { get; set; }
            public int Campos { get; set; }
            /// <summary>Campos de la disposición que también tiene la rejilla.</summary>
            public int EnComun { get; set; }
            /// <summary>La que más columnas comparte con la rejilla (la primera, si empatan).</summary>
            public bool Recomendada { get; set; }
        }

        private static List<XElement> Elementos(XDocument doc)
        {
            return doc.Descendants("fieldLayout").ToList();
        }

        private static IEnumerable<XElement> CamposDe(XElement disposicion)
        {
            return disposicion.Elements("fields").Elements("field");
        }

        /// <summary>Describe las disposiciones del xml frente a los campos de la rejilla.</summary>
        public static List<Disposicion> Describe(string xml, ICollection<string> camposRejilla)
        {
            var lista = new List<Disposicion>();
            if (string.IsNullOrWhiteSpace(xml))
                return lista;

            var elementos = Elementos(XDocument.Parse(xml));
            for (int i = 0; i < elementos.Count; i++)
            {
                var campos = CamposDe(elementos[i]).ToList();
                lista.Add(new Disposicion
                {
                    Indice = i,
                    Clave = (string)elementos[i].Attribute("key") ?? "",
                    Campos = campos.Count,
                    Visibles = campos.Count(c => ((string)c.Attribute("Visibility") ?? "Visible") == "Visible"),
                    EnComun = campos.Count(c => camposRejilla.Contains((string)c.Attribute("name") ?? ""))
                });
            }

            var recomendada = lista.OrderByDescending(d => d.EnComun).ThenBy(d => d.Indice).FirstOrDefault();
            if (recomendada != null)
                recomendada.Recomendada = true;
            return lista;
        }

        /// <summary>
        /// El xml con una sola disposición, con la clave de la de la rejilla y sin los campos que la rejilla no
        /// tiene: la del índice dado o, con -1, la recomendada. Null si no hay ninguna o si no comparte ninguna
        /// columna con la rejilla (salvo si se fuerza). Si la rejilla aún no tiene campos, no se quita ninguno.
        /// </summary>
        public static string Prepara(string xml, ICollection<string> camposRejilla, string claveRejilla, int indice = -1, bool forzar = false)
        {
            var lista = Describe(xml, camposRejilla);
            if (lista.Count == 0)
                return null;

            if (indice >= lista.Count)
                throw new ArgumentOutOfRangeException(nameof(indice), "La configuración no tiene el layout " + indice + ".");

            var elegida = indice < 0 ? lista.First(d => d.Recomendada) : lista[indice];
            bool sinCampos = camposRejilla.Count == 0;
            if (!sinCampos && elegida.EnComun == 0 && !forzar)
                return null;

            var doc = XDocument.Parse(xml);
            var elementos = Elementos(doc);
            for (int i = 0; i < elementos.Count; i++)
            {
                if (i != elegida.Indice)
                    elementos[i].Remove();
            }

            var disposicion = elementos[elegida.Indice];
            disposicion.SetAttributeValue("key", claveRejilla ?? "");
            if (!sinCampos)
            {
                CamposDe(disposicion).Where(c => !camposRejilla.Contains((string)c.Attribute("name") ?? "")).Remove();
                disposicion.SetAttributeValue("fieldList", string.Join(", ", CamposDe(disposicion).Select(c => (string)c.Attribute("name"))));
            }
            return doc.ToString();
        }

        /// <summary>El xml sin la disposición del índice dado.</summary>
        public static string Quita(string xml, int indice)
        {
            var doc = XDocument.Parse(xml);
            var elementos = Elementos(doc);
            if (indice < 0 || indice >= elementos.Count)
                throw new ArgumentOutOfRangeException(nameof(indice), "La configuración no tiene el layout " + indice + ".");
            elementos[indice].Remove();
            return doc.ToString();
        }
    }
}
