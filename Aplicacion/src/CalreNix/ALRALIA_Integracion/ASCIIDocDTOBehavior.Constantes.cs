namespace CalreNix.ALRALIA_Integracion
{
    /// <summary>
    /// Códigos fijos del fichero de integración contable: tipos de registro, valores de campo y
    /// relleno.
    /// </summary>
    public partial class ASCIIDocDTOBehavior
    {
        // Tipos de registro
        private const string CARACTERES_001000 = "001000";      // cuenta de cliente
        private const string CARACTERES_002000 = "002000";      // cuenta de proveedor
        private const string CARACTERES_003000 = "003000";      // cuenta auxiliar
        private const string CARACTERES_101011 = "101011";      // cabecera de factura emitida
        private const string CARACTERES_102011 = "102011";      // cabecera de factura recibida
        private const string CARACTERES_101020 = "101020";      // línea de factura emitida
        private const string CARACTERES_102020 = "102020";      // línea de factura recibida
        private const string CARACTERES_101060 = "101060";      // impuesto de factura emitida
        private const string CARACTERES_102060 = "102060";      // impuesto de factura recibida
        private const string CARACTERES_101080 = "101080";      // datos extra de factura emitida
        private const string CARACTERES_102080 = "102080";      // datos extra de factura recibida
        private const string CARACTERES_201010 = "201010";      // apunte de asiento

        // Valores de campo
        private const string CARACTERES_0001 = "0001";          // medio de cobro/pago
        private const string CARACTERES_0 = "0";
        private const string CARACTERES_1 = "1";
        private const string CARACTERES_I = "I";                // impuesto: IVA
        private const string CARACTERES_R = "R";                // impuesto: recargo de equivalencia
        private const string CARACTERES_T = "T";                // impuesto: retención

        // Relleno de los campos numéricos
        private const char CHAR_0 = '0';

        /// <summary>
        /// Tipos de documento (SerieTipoDoc) con registros propios.
        /// </summary>
        private static class TiposDoc
        {
            public const string TIPO_DOC_FV = "FV";
            public const string TIPO_DOC_FC = "FC";
            public const string TIPO_DOC_LIQ = "LIQ";
            public const string TIPO_DOC_LIH = "LIH";
        }
    }
}
