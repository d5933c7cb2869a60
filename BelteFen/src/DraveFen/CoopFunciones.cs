using BelteFen;
using System;

namespace DraveFen
{
    public static class CoopFunciones
    {
        /// <summary>
        /// An enum value with no case returns the empty string.
        /// </summary>
        public static string TipoSerieASerieTipoDocumento(TipoSerie Tipo)
        {
            string Serie = "";
            switch (Tipo)
            {
                case TipoSerie.SERIE_PEDIDO_COMPRA:
                    Serie = "PC";
                    break;

                case TipoSerie.SERIE_ALBARAN_COMPRA:
                    Serie = "AC";
                    break;

                case TipoSerie.SERIE_FACTURA_COMPRA:
                    Serie = "FC";
                    break;

                case TipoSerie.SERIE_ALBARAN_COSECHA:
                    Serie = "AL";
                    break;

                case TipoSerie.SERIE_PRESUPUESTO_VENTA:
                    Serie = "PR";
                    break;

                case TipoSerie.SERIE_PEDIDO_VENTA:
                    Serie = "PV";
                    break;

                case TipoSerie.SERIE_ALBARAN_VENTA:
                    Serie = "AV";
                    break;

                case TipoSerie.SERIE_FACTURA_VENTA:
                    Serie = "FV";
                    break;

                case TipoSerie.SERIE_COPAGES:
                    Serie = "CP";
                    break;

                case TipoSerie.SERIE_OP:
                    Serie = "OP";
                    break;

                case TipoSerie.SERIE_HOJA_CARGA:
                    Serie = "HC";
                    break;
            }
            return Serie;
        }

        #region Rendondeo
        public static decimal Redondear(RedondeoEnum opcion, decimal cantidad, int NumDecimales)
        {
            switch (opcion)
            {
                case RedondeoEnum.RedondeoArriba:
                    return RoundUp(cantidad, NumDecimales);

                case RedondeoEnum.RedondeoAbajo:
                    return RoundDown(cantidad, NumDecimales);

                case RedondeoEnum.Truncar:
                    decimal factor = (decimal)Math.Pow(10, NumDecimales);
                    return Math.Truncate(cantidad * factor) / factor;

                case RedondeoEnum.RedondeoNormal:
                    // Math.Round with no mode uses banker's rounding (2.345 becomes 2.34), unlike
                    // Round in Extensores, which rounds away from zero.
                    return Math.Round(cantidad, NumDecimales);

                case RedondeoEnum.El5MasCerca2Decimales:
                    // Ignores NumDecimales and always rounds up to the next 0.05: 1.21 becomes
                    // 1.25, and 1.25 stays 1.25.
                    return Math.Ceiling((cantidad / 0.05M)) * 0.05M;

                default:
                    return Math.Round(cantidad, NumDecimales);
            }
        }

        public static decimal RoundUp(decimal input, int numDecimales)
        {
            decimal numTrabajo = (decimal)Math.Pow(10, numDecimales);

            // Rounds toward positive infinity: 1.231 at 2 places gives 1.24, and -1.239 gives
            // -1.23.
            return (Math.Ceiling(input * numTrabajo) / numTrabajo);
        }

        public static decimal RoundDown(decimal i, int numDecimales)
        {
            decimal numTrabajo = Convert.ToDecimal(Math.Pow(10, numDecimales));

            // Rounds toward negative infinity, unlike TruncateDecimal: -1.231 at 2 places gives
            // -1.24.
            return Math.Floor(i * numTrabajo) / numTrabajo;
        }

        public static string NullOff(string valor)
        {
            return (valor == null ? "" : valor);
        }
        #endregion Fin Rendondeo
    }

    /// <summary>
    /// Su referencia de tiquet viene formado por el siguiente formato: SERIE-NUMERO. Por ejemplo: ALVE-420213.
    /// </summary>
    public static class ReferenciaTiquet
    {
        /// <summary>
        /// Carácter que separa la serie y el número.
        /// </summary>
        public const char Separador = '-';

        /// <summary>
        /// Combina la serie y el número en un único campo.
        /// </summary>
        public static string Componer(string serie, string numero)
        {
            //Se hacen Trim para evitar resultados erróneos cuando se comprueba si tiene serie.
            serie = serie?.Trim() ?? string.Empty;
            numero = numero?.Trim() ?? string.Empty;

            // With no series, only the number is returned, with no separator.
            if (serie.Length == 0) return numero;
            else return serie + Separador + numero;
        }

        /// <summary>
        /// Obtiene serie y número a partir de un string con el formato SERIE-NUMERO.
        /// </summary>
        /// <returns>
        /// true si el formato es válido y se puede llevar a cabo la separación.
        /// false si el formato no es válido.
        /// </returns>
        public static bool TrySeparar(string suReferencia, out string serie, out long numero)
        {
            #region Inicialización

            serie = null; //Siempre hay que inicializar las variables de "salida"
            numero = 0L;

            #endregion Inicialización

            #region Validación

            if (string.IsNullOrWhiteSpace(suReferencia))
                return false;

            //Siempre eliminamos los espacios.
            suReferencia = suReferencia.Trim();

            // The last hyphen is used, so a series may itself contain hyphens: "A-B-12" gives
            // series "A-B" and number 12.
            int separador = suReferencia.LastIndexOf(Separador);
            // Rejects a separator at the start (empty series) and at the end (empty number). Text
            // with no hyphen gives -1 and is rejected too.
            if (separador <= 0 || separador == suReferencia.Length - 1)
                return false;

            // Rejects negative or non-numeric numbers. On failure numero may hold a parsed
            // negative value, but the method returns false.
            if (!long.TryParse(suReferencia.Substring(separador + 1), out numero) || numero < 0)
                return false;

            #endregion Validación

            serie = suReferencia.Substring(0, separador);
            return true;
        }
    }
}
