using System;
using System.Collections.Generic;

namespace CalreNix
{
    /// <summary>
    /// Clave de agrupación de cabeceras por centro y serie, con igualdad por valor de las dos
    /// partes (la serie puede ser null).
    /// </summary>
    public class ct<T1, T2> : IEquatable<ct<T1, T2>>
    {
        public ct(T1 fk_centro, T2 serie)
        {
            Fk_centro = fk_centro;
            Serie = serie;
        }

        public T1 Fk_centro { get; }
        public T2 Serie { get; }

        public bool Equals(ct<T1, T2> otro)
        {
            return otro != null
                && EqualityComparer<T1>.Default.Equals(Fk_centro, otro.Fk_centro)
                && EqualityComparer<T2>.Default.Equals(Serie, otro.Serie);
        }

        public override bool Equals(object obj) => Equals(obj as ct<T1, T2>);

        public override int GetHashCode()
        {
            int h1 = Fk_centro == null ? 0 : EqualityComparer<T1>.Default.GetHashCode(Fk_centro);
            int h2 = Serie == null ? 0 : EqualityComparer<T2>.Default.GetHashCode(Serie);
            return h1 * 31 + h2;
        }
    }
}
