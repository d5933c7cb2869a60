/*
 * Checks that ComparadorValoresDto counts two DTOs as equal when their simple settable properties
 * match. Byte arrays are compared by content, a list property takes no part, and Equals and
 * GetHashCode must agree so that a HashSet built with the comparer treats both objects as one.
 */
using System.Collections.Generic;
using Aplicacion;
using Xunit;

namespace Tests.Aplicacion.Base
{
    /// <summary>
    /// Dos DTOs son iguales cuando coinciden sus propiedades simples editables.
    /// </summary>
    public class ComparadorValoresDtoTests
    {
        /// <summary>
        /// Mixes a value type, a string, a nullable, a byte array, a list and a computed read-only
        /// property, so the tests show which of them the comparer weighs.
        /// </summary>
        public class Dto
        {
            public int Codigo { get; set; }
            public string Nombre { get; set; }
            public decimal? Importe { get; set; }
            public byte[] Firma { get; set; }
            public List<int> Lineas { get; set; }
            public string Etiqueta => Nombre + Codigo;
        }

        private static readonly ComparadorValoresDto<Dto> Comparador = ComparadorValoresDto<Dto>.Instancia;

        [Fact]
        public void Dos_copias_con_los_mismos_valores_son_iguales()
        {
            var a = new Dto { Codigo = 1, Nombre = "A", Importe = 2.5m, Firma = new byte[] { 1, 2 }, Lineas = new List<int> { 1 } };
            // Only Lineas differs (1 against 9), and Firma holds two separate arrays with the same
            // bytes, so equality here means lists are skipped and arrays are compared by their
            // bytes.
            var b = new Dto { Codigo = 1, Nombre = "A", Importe = 2.5m, Firma = new byte[] { 1, 2 }, Lineas = new List<int> { 9 } };

            Assert.True(Comparador.Equals(a, b));
            Assert.Equal(Comparador.GetHashCode(a), Comparador.GetHashCode(b));
            // The set keeps a single element only if Equals and GetHashCode both treat a and b as
            // the same.
            Assert.Single(new HashSet<Dto>(new[] { a, b }, Comparador));
        }

        [Fact]
        public void Una_propiedad_distinta_o_un_nulo_los_separa()
        {
            var a = new Dto { Codigo = 1, Firma = new byte[] { 1, 2 } };

            Assert.False(Comparador.Equals(a, new Dto { Codigo = 1, Firma = new byte[] { 1, 3 } }));
            // Importe null against 0m must differ: a null is not taken as zero.
            Assert.False(Comparador.Equals(a, new Dto { Codigo = 1, Firma = new byte[] { 1, 2 }, Importe = 0m }));
            Assert.False(Comparador.Equals(a, null));
            // Dto has properties to compare, so TieneCampos is expected to be true.
            Assert.True(Comparador.TieneCampos);
        }
    }
}
