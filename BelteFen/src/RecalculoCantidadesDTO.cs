using System;
using System.Collections.Generic;
using System.Globalization;

namespace BelteFen
{
    /// <summary>
    /// Marca que deja el recálculo de cantidades en el usuario de modificación.
    /// </summary>
    public static class MarcaRecalculoCantidades
    {
        public const string Prefijo = "Recálculo cantidades";

        private const int LargoUsuarioModif = 50;

        /// <summary>Marca para el usuario indicado, recortada al largo del campo.</summary>
        public static string Construir(string usuario)
        {
            // With a blank or whitespace user the mark is the bare prefix; otherwise the user name
            // is trimmed and joined with " · ".
            string marca = string.IsNullOrWhiteSpace(usuario) ? Prefijo : Prefijo + " · " + usuario.Trim();
            if (marca.Length <= LargoUsuarioModif)
                return marca;
            // Cutting at 50 can drop the end of the user name but never the prefix, so EsMarca
            // still recognises the truncated mark.
            return marca.Substring(0, LargoUsuarioModif);
        }

        public static bool EsMarca(string usuarioModif)
        {
            // Ordinal prefix match: a null user, or any casing or accent difference in the prefix,
            // is not a mark.
            return usuarioModif != null && usuarioModif.StartsWith(Prefijo, StringComparison.Ordinal);
        }
    }

    /// <summary>
    /// Reglas del recálculo de cantidades sobre los parámetros.
    /// </summary>
    public static class RecalculoCantidadesReglas
    {
        /// <summary>
        /// Valor del que parte el cálculo: el original si se pide recuperarlo y la línea lleva la marca del recálculo.
        /// </summary>
        public static string ValorDePartida(string valor, string valorOld, string usuarioModif, bool recuperarOriginal)
        {
            // The original value is taken only when both conditions hold; an unmarked line keeps
            // its current value even if recovery is requested.
            if (recuperarOriginal && MarcaRecalculoCantidades.EsMarca(usuarioModif))
                return valorOld;
            return valor;
        }

        /// <summary>Compara dos valores como texto y, si no coinciden, como número.</summary>
        public static bool MismoValor(string a, string b)
        {
            // Trimmed text comparison first, so two nulls count as equal and "5 " matches "5".
            if (string.Equals(a?.Trim(), b?.Trim(), StringComparison.Ordinal))
                return true;

            decimal? numeroA = Numero(a);
            decimal? numeroB = Numero(b);
            // When either side is not a number the values differ, e.g. "abc" against "5" is false
            // even though both are non-null.
            return numeroA.HasValue && numeroB.HasValue && numeroA.Value == numeroB.Value;
        }

        private static decimal? Numero(string v)
        {
            if (string.IsNullOrWhiteSpace(v))
                return null;

            string texto = v.Trim();
            // A comma switches to Spanish parsing, so "1,5" reads as 1.5; without a comma "1.5" is
            // parsed invariantly as 1.5.
            CultureInfo cultura = texto.Contains(",") ? CultureInfo.GetCultureInfo("es-ES") : CultureInfo.InvariantCulture;
            // NumberStyles.Number allows sign, thousands separators and decimals; with es-ES,
            // "1.000,5" reads as 1000.5.
            if (decimal.TryParse(texto, NumberStyles.Number, cultura, out decimal resultado))
                return resultado;
            return null;
        }

        /// <summary>
        /// Decide qué hacer con un parámetro: reajustarlo si hay valor original de la liquidación,
        /// restaurarlo si se pide recuperar el original y el albarán lleva la marca del recálculo.
        /// </summary>
        public static ParametroRecalculoDto Decidir(string serie, long numero, short linea, int parametro, string usuarioModifAlbaran, bool recuperarOriginal, string valorLiquidacion, string valorOriginalLiquidacion)
        {
            var resultado = new ParametroRecalculoDto
            {
                Serie = serie,
                Numero = numero,
                Linea = linea,
                Parametro = parametro
            };

            // An original settlement value takes priority over restoring; it applies even when no
            // recovery was requested.
            if (valorOriginalLiquidacion != null)
            {
                resultado.Accion = AccionParametroRecalculo.Reajustar;
                resultado.Valor = valorLiquidacion;
                resultado.Valor_old = valorOriginalLiquidacion;
            }
            else if (recuperarOriginal && MarcaRecalculoCantidades.EsMarca(usuarioModifAlbaran))
            {
                resultado.Accion = AccionParametroRecalculo.Restaurar;
                // A restore carries only the new value; Valor_old stays null.
                resultado.Valor = valorLiquidacion;
            }

            return resultado;
        }
    }

    /// <summary>
    /// Petición de grabar: el cálculo completo de la aplicación.
    /// </summary>
    public class RecalculoCantidadesGrabarDto
    {
        /// <summary>Detalle de cada partición de las líneas calculadas.</summary>
        public List<ParticionRecalculoDto> Particiones { get; set; } = new List<ParticionRecalculoDto>();

        /// <summary>Cuadre de cada línea calculada.</summary>
        public List<LineaRecalculoDto> Lineas { get; set; } = new List<LineaRecalculoDto>();

        /// <summary>Parámetros del recálculo decididos por la aplicación.</summary>
        public List<ParametroRecalculoDto> Parametros { get; set; } = new List<ParametroRecalculoDto>();
    }

    /// <summary>La cantidad corregida de una partición.</summary>
    public class ParticionRecalculoDto
    {
        public string Serie { get; set; } = "";
        public long Numero { get; set; }
        public short Linea { get; set; }

        /// <summary>Persona del albarán de la partición.</summary>
        public string Persona { get; set; } = "";

        public decimal Cantidad_bruta_corregida { get; set; }
        public decimal Cantidad_neta_corregida { get; set; }
    }

    /// <summary>
    /// Los campos del cuadre de una línea: la corrección y el importe de la corrección.
    /// </summary>
    public class LineaRecalculoDto
    {
        public string Serie { get; set; } = "";
        public long Numero { get; set; }
        public short Linea { get; set; }

        public decimal Pc_correccion { get; set; }
        public decimal Pc_correccion_importe { get; set; }
    }

    /// <summary>
    /// Un parámetro del recálculo: el reajuste de uno antiguo o la restauración de uno marcado.
    /// </summary>
    public class ParametroRecalculoDto
    {
        public string Serie { get; set; } = "";
        public long Numero { get; set; }
        public short Linea { get; set; }
        public int Parametro { get; set; }
        public AccionParametroRecalculo Accion { get; set; }

        /// <summary>
        /// Nuevo valor del parámetro.
        /// </summary>
        public string Valor { get; set; }

        /// <summary>
        /// Valor original del parámetro. Solo en la acción Reajustar.
        /// </summary>
        public string Valor_old { get; set; }
    }

    public class ParametroMarcadoDto
    {
        public short Linea { get; set; }
        public int Parametro { get; set; }
        public string Valor { get; set; }
    }

    /// <summary>
    /// The values start at 1 so that a default of 0 means no action was decided.
    /// </summary>
    public enum AccionParametroRecalculo
    {
        /// <summary>
        /// Restaura un parámetro de una línea marcada por el recálculo.
        /// </summary>
        Restaurar = 1,

        /// <summary>
        /// Reajusta un parámetro a partir de su valor original.
        /// </summary>
        Reajustar = 2
    }

    public class RecalculoCantidadesResultadoDto
    {
        public int Particiones { get; set; }
        public int Lineas { get; set; }
        public int ParametrosReajustados { get; set; }
        public int ParametrosRestaurados { get; set; }
    }
}
