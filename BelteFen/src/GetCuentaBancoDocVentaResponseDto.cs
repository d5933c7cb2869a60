/*
 * Serializable response carrying two string keys: Fk_cuenta_banco_empresa and Fk_cc_contrapartida.
 */
using System;


namespace BelteFen
{
    [Serializable]
    public class GetCuentaBancoDocVentaResponseDto
    {
        public string Fk_cuenta_banco_empresa { get; set; }
        public string Fk_cc_contrapartida { get; set; }
    }
}
