// Stands in for Infragistics' GroupBy (namespace Infragistics), the chart helper that turns a flat list into one row per
// group: each row has the group's value under "Key" and, for each distinct key of the list, the sum of its values under
// that key's name, so a series can take one key as its ValueMemberPath.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;

namespace Infragistics
{
    public class GroupBy : IEnumerable
    {
        public IEnumerable ItemsSource { get; set; }
        public string GroupMemberPath { get; set; }
        public string KeyMemberPath { get; set; }
        public string ValueMemberPath { get; set; }

        public IEnumerator GetEnumerator()
        {
            return Filas().GetEnumerator();
        }

        private IEnumerable<object> Filas()
        {
            if (ItemsSource == null) { yield break; }

            var elementos = ItemsSource.Cast<object>().Where(x => x != null).ToList();
            var claves = elementos.Select(x => Texto(Valor(x, KeyMemberPath))).Distinct().ToList();

            foreach (var grupo in elementos.GroupBy(x => Valor(x, GroupMemberPath)))
            {
                IDictionary<string, object> fila = new ExpandoObject();
                fila["Key"] = grupo.Key;
                foreach (var clave in claves)
                {
                    fila[clave] = grupo.Where(x => Texto(Valor(x, KeyMemberPath)) == clave)
                                       .Sum(x => Convert.ToDouble(Valor(x, ValueMemberPath) ?? 0d));
                }
                yield return fila;
            }
        }

        private static string Texto(object valor)
        {
            return valor?.ToString() ?? string.Empty;
        }

        private static object Valor(object elemento, string ruta)
        {
            if (string.IsNullOrEmpty(ruta)) { return elemento; }
            var propiedad = TypeDescriptor.GetProperties(elemento).Find(ruta, false);
            return propiedad?.GetValue(elemento);
        }
    }
}
