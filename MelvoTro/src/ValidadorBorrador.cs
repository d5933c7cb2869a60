using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace MelvoTro
{
    /// <summary>
    /// Errores de un borrador EMCS antes de enviarlo, según lo que declaran las clases del mensaje
    /// (generadas del esquema): se recorren los elementos y atributos serializados de la copia que se
    /// envía (sin los XmlIgnore) y se aplican estas reglas:
    /// - un elemento de tipo valor sin su indicador *Specified es obligatorio: una fecha sin valor
    ///   (DateTime.MinValue) o un anulable a null es un error;
    /// - con el indicador *Specified a true, el valor se envía y debe tenerlo;
    /// - un valor de enumeración debe ser uno de los de su enumeración;
    /// - un texto de tipo token no puede llevar blancos al principio o al final, saltos de línea,
    ///   tabuladores ni espacios seguidos (el esquema los colapsa y el valor enviado sería otro).
    /// Las clases no distinguen los elementos de texto o sección obligatorios de los opcionales, así
    /// que la falta de uno de ellos no se comprueba aquí.
    /// </summary>
    internal static class ValidadorBorrador
    {
        public static List<string> Errores(object mensaje)
        {
            var errores = new List<string>();
            if (mensaje == null)
            {
                errores.Add("No hay borrador que validar.");
                return errores;
            }
            Recorrer(mensaje, mensaje.GetType().Name, errores, new HashSet<object>(ReferenceEqualityComparer.Instancia));
            return errores;
        }

        static void Recorrer(object objeto, string ruta, List<string> errores, HashSet<object> vistos)
        {
            if (!vistos.Add(objeto)) return;
            var tipo = objeto.GetType();
            foreach (var p in tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length > 0 || !p.CanRead || !p.CanWrite) continue;
                if (p.IsDefined(typeof(XmlIgnoreAttribute), true) || p.Name.EndsWith("Specified")) continue;
                var elemento = p.GetCustomAttributes(typeof(XmlElementAttribute), true).Cast<XmlElementAttribute>().FirstOrDefault();
                var atributo = p.GetCustomAttributes(typeof(XmlAttributeAttribute), true).Cast<XmlAttributeAttribute>().FirstOrDefault();
                var texto = p.GetCustomAttributes(typeof(XmlTextAttribute), true).Any();
                var nombre = !string.IsNullOrEmpty(elemento?.ElementName) ? elemento.ElementName
                    : !string.IsNullOrEmpty(atributo?.AttributeName) ? atributo.AttributeName : p.Name;
                var rutaP = ruta + "." + nombre;

                var especificado = tipo.GetProperty(p.Name + "Specified", typeof(bool));
                if (especificado != null && !(bool)especificado.GetValue(objeto)) continue;

                var valor = p.GetValue(objeto);
                var tipoP = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                var tipoDato = elemento?.DataType ?? atributo?.DataType;

                if (tipoP.IsValueType)
                {
                    if (valor == null || (valor is DateTime fecha && fecha == DateTime.MinValue))
                        errores.Add(rutaP + ": falta el valor (es obligatorio).");
                    else if (tipoP.IsEnum && !Enum.IsDefined(tipoP, valor))
                        errores.Add(rutaP + ": el valor " + valor + " no es de la enumeración " + tipoP.Name + ".");
                    continue;
                }
                if (valor == null) continue;
                if (valor is string cadena)
                {
                    if ((tipoDato == "token") && !EsToken(cadena))
                        errores.Add(rutaP + ": el texto \"" + cadena + "\" lleva blancos al principio o al final, saltos de línea, tabuladores o espacios seguidos.");
                    continue;
                }
                if (elemento == null && atributo == null && !texto && !EsTipoDelMensaje(tipoP)) continue;
                if (valor is IEnumerable lista && !(valor is string))
                {
                    int i = 0;
                    foreach (var item in lista)
                    {
                        var rutaI = rutaP + "[" + i++ + "]";
                        if (item == null) continue;
                        var tipoI = item.GetType();
                        if (tipoI.IsEnum && !Enum.IsDefined(tipoI, item))
                            errores.Add(rutaI + ": el valor " + item + " no es de la enumeración " + tipoI.Name + ".");
                        else if (item is string s)
                        {
                            if (tipoDato == "token" && !EsToken(s))
                                errores.Add(rutaI + ": el texto \"" + s + "\" lleva blancos al principio o al final, saltos de línea, tabuladores o espacios seguidos.");
                        }
                        else if (EsTipoDelMensaje(tipoI)) Recorrer(item, rutaI, errores, vistos);
                    }
                    continue;
                }
                if (EsTipoDelMensaje(tipoP)) Recorrer(valor, rutaP, errores, vistos);
            }
        }

        /// <summary>Las clases de los mensajes son las de MelvoTro; los demás tipos no se recorren.</summary>
        static bool EsTipoDelMensaje(Type tipo) => tipo.IsClass && tipo.Assembly == typeof(ValidadorBorrador).Assembly;

        static bool EsToken(string s)
            => s.Trim() == s && s.IndexOfAny(new[] { '\r', '\n', '\t' }) < 0 && !s.Contains("  ");

        sealed class ReferenceEqualityComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceEqualityComparer Instancia = new ReferenceEqualityComparer();
            public new bool Equals(object x, object y) => ReferenceEquals(x, y);
            public int GetHashCode(object o) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o);
        }
    }
}
