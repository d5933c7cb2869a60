/*
 * Copies public scalar property values from one object to another when the properties share a name
 * and underlying type, and clones a class by copying onto a fresh instance. The matching property
 * pairs are worked out once per pair of runtime types and cached in a thread-safe dictionary, so
 * later copies only read and write values.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Aplicacion.Model
{
    public static class OpDocCopia
    {
        // caché de pares (propiedad origen, propiedad destino) por par de tipos
        private static readonly ConcurrentDictionary<(Type, Type), List<(PropertyInfo A, PropertyInfo B)>> _pares = new ConcurrentDictionary<(Type, Type), List<(PropertyInfo A, PropertyInfo B)>>();

        /// <summary>Escalar: primitivo, enum, string, decimal, DateTime, Guid, TimeSpan.</summary>
        private static bool EsSimple(Type t)
        {
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            return u.IsPrimitive || u.IsEnum
                || u == typeof(string) || u == typeof(decimal) || u == typeof(DateTime)
                || u == typeof(TimeSpan) || u == typeof(Guid) || u == typeof(byte[])
                || u == typeof(DateTimeOffset);
        }
        public static void Columnas(object origen, object destino)
        {
            if (origen == null || destino == null) return;

            // The cache is keyed by the runtime types, not the declared ones, so a derived
            // instance gets its own list of pairs.
            var pares = _pares.GetOrAdd((origen.GetType(), destino.GetType()), k =>
            {
                var lista = new List<(PropertyInfo, PropertyInfo)>();
                // Grouping by name keeps one writable property per name, so a property redeclared
                // in a derived type does not make ToDictionary throw on a duplicate key.
                var dpDestino = k.Item2.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                              .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0)
                              .GroupBy(p => p.Name).ToDictionary(g => g.Key, g => g.First());
                foreach (var p in k.Item1.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    // Sólo escalares con el mismo nombre y el mismo tipo base en ambos extremos.
                    if (p.CanRead && p.GetIndexParameters().Length == 0 && EsSimple(p.PropertyType)
                        && dpDestino.TryGetValue(p.Name, out var q) && EsSimple(q.PropertyType))
                    {
                        Type tOrigen = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                        Type tDestino = Nullable.GetUnderlyingType(q.PropertyType) ?? q.PropertyType;
                        // Nullable is ignored on both sides, so an int? source pairs with an int
                        // destination, but an int source does not pair with a long destination.
                        if (tOrigen == tDestino)
                        {
                            lista.Add((p, q));
                        }
                    }
                }
                return lista;
            });

            // Un null no se asigna a un tipo por valor no anulable
            foreach (var (A, B) in pares)
            {
                var v = A.GetValue(origen);
                // A null read from an int? source into an int destination is skipped, and the
                // destination keeps its current value.
                if (v == null && B.PropertyType.IsValueType
                    && Nullable.GetUnderlyingType(B.PropertyType) == null) continue;
                B.SetValue(destino, v);
            }
        }

        public static T Clon<T>(T origen) where T : class, new()
        {
            if (origen == null) return null;
            // Properties that Columnas does not pair keep whatever the parameterless constructor
            // set.
            var copia = new T();
            Columnas(origen, copia);
            return copia;
        }
    }
}
