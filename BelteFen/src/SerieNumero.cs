/*
 * Identifies a document by series and number, with extra date, person, line, quantity and spare
 * values. Equality and hashing use only Serie and Numero, so instances that differ in anything
 * else count as the same document.
 */
using System;

namespace BelteFen
{
    [Serializable]
    public class SerieNumero : IEquatable<SerieNumero>
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime Fecha { get; set; }
        public string CodigoPersona { get; set; }
        public string SerieTipoDoc { get; set; }
        public int? Linea { get; set; }
        public decimal? Cantidad { get; set; }
        public string Auxiliar { get; set; }

        #region IEquatable

        public bool Equals(SerieNumero other)
        {
            return Serie == other.Serie && Numero == other.Numero;
        }
        #endregion
        public string SerieNumeroGuionString
        {
            get { return Serie + "-" + Numero; }
        }

        public string SerieDescripcionString
        {
            get { return Serie + "-" + Auxiliar; }
        }

        /// <summary>
        /// XOR of the two hashes agrees with Equals, since equal series and number give equal
        /// hashes; a null Serie contributes 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hashSerie = Serie == null ? 0 : Serie.GetHashCode();
            int hashNumero = Numero.GetHashCode();

            return hashSerie ^ hashNumero;
        }

        public Guid? Id { get; set; }
        public int? AuxiliarInt { get; set; }
        public long? AuxLong { get; set; }
    }
}
