using System;
using System.Collections.Generic;

namespace Globales.GeneradorASCII
{
    /// <summary>
    /// Clase base, proporciona una serie de métodos utilizados dentro de los behavior, por lo grueso, están relacionados con quitar
    /// espacios finales y principios, rellenar strings y broncas varias del mismo tipo
    /// </summary>
    public abstract class ASCIIFileBehaviorBase : IASCIIFileBehavior
    {
        /// <summary>
        /// Algunas clases le proporcionan el código de la cuenta contable para dto pronto pago
        /// </summary>
        public string Cuenta_contable_dto_pp { get; set; }

        /// <summary>
        /// Algunas clases le proporcionan el código de la cuenta contable para dto por especificaciones
        /// </summary>
        public string Cuenta_contable_dto_esp { get; set; }

        /// <summary>
        /// Algunos escenarios requieren pasar objetos
        /// </summary>
        public object DataSource { get; set; }

        public object DataSource2 { get; set; }

        public object DataSource3 { get; set; }

        /// <summary>
        /// Algunos requieren devolver un auxiliar
        /// </summary>
        public string Aux1 { get; set; }
        public int? intAux { get; set; }

        /// <summary>
        /// Almacenará '1_' o '4_' dependiendo de si es documento de tipo Compra o Venta
        /// </summary>
        public string RaizAsientosAlralia { get; set; }

        /// <summary>
        /// Dependiendo del tipo de documento este número será mayor que 4000
        /// </summary>
        public int? NumeroAsientoInicial { get; set; }

        /// <summary>
        /// Longitud del número de asiento (Apunte) en los registros 201010: raíz más número rellenado con ceros
        /// </summary>
        public const int LengthAsientoField = 8;

        /// <summary>
        /// Si se extiende de esta clase base sólo nos será necesario definir el método que ejecutará el comportamiento
        /// </summary>
        public abstract IEnumerable<string> GetFileLines();



        /// <summary>
        /// Devuelve string con tamaño a mano izquierda
        /// </summary>
        public string Left(string Text, int Length)
        {
            return Text.Left(Length);
        }
        /// <summary>
        /// Retorna una cadena con tamaño a mano derecha
        /// </summary>
        public string Right(string Text, int Length)
        {
            return Text.Right(Length);
        }

        /// <summary>
        /// Retorna un strin de longitud rellena con caracters blancos
        /// </summary>
        public string GetFilledString(string cadena, int tamany)
        {
            return GetFilledString(cadena.QuitarSaltosLineaYTabuladoresYTrimear(), tamany, ' ');
        }

        /// <summary>
        /// Retorna un strin de longitud rellena con enteros
        /// </summary>
        public string GetFilledString(int? entero, int tamany)
        {
            return GetFilledString(entero.ToString(), tamany, ' ');
        }

        /// <summary>
        /// Retorna un string de longitud rellena con un caracter específico
        /// </summary>
        public string GetFilledString(string cadena, int tamany, char charOmplir)
        {
            // Pads on the right and cuts to the given width. Example: "AB" with width 5 gives "AB
            // ", and "ABCDEFG" gives "ABCDE". Line breaks and tabs are removed and the text is
            // trimmed first, so embedded newlines cannot break the fixed-width record.
            return (cadena.QuitarSaltosLineaYTabuladoresYTrimear() + new string(charOmplir, tamany)).Left(tamany);
        }

        public string GetFilledStringByLeft(string cadena, int tamany, char charOmplir)
        {
            // Pads on the left and keeps the rightmost characters. Example: "42" with width 5 and
            // '0' gives "00042". Overlong text loses its leading characters.
            return (new string(charOmplir, tamany) + cadena.QuitarSaltosLineaYTabuladoresYTrimear()).Right(tamany);
        }

        public string GetFilledDecimalLeft(decimal cadena, int tamany, int posicionsDecimals)
        {
            return GetFilledDecimalLeft(cadena, tamany, posicionsDecimals, ' ');
        }

        public string GetFilledDecimalLeft(decimal cadena, int tamany, int posicionsDecimals, char charOmplir)
        {
            // Both '.' and ',' are removed, so the decimal places are implied by position.
            // Example: 1234.5 with 2 places is "1,234.50" in N2 and becomes "123450". A negative
            // sign is kept.
            var cadenaFormateada = cadena.ToString("N" + posicionsDecimals.ToString()).Replace(".", string.Empty).Replace(",", string.Empty);
            return GetFilledStringByLeft(cadenaFormateada, tamany, charOmplir);
        }

        public string GetStringConComillasYPuntoYComa(object valor)
        {
            // A null value is written as an empty quoted field, so the number of fields per line
            // stays the same.
            if (valor == null)
                return "\"\";";
            else
                return "\"" + valor.ToString() + "\";";
        }
    }
}
