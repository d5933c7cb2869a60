/*
 * Serializable monthly inventory row per article: year, month name and number, then two parallel
 * sets of entry, exit and balance. Nothing here relates Saldo to Entrada and Salida, or the first
 * set to the second.
 */
using System;

namespace Globales
{
    [Serializable]
    public class InventarioPorMesLinea
    {
        public int Año { get; set; }
        public string MesNombre { get; set; }
        public int MesNumero { get; set; }

        public string Articulo { get; set; }
        public string Descripcion { get; set; }

        public decimal? Entrada { get; set; }
        public decimal? Salida { get; set; }
        public decimal? Saldo { get; set; }

        public decimal? Entrada2 { get; set; }
        public decimal? Salida2 { get; set; }
        public decimal? Saldo2 { get; set; }

    }
}
