using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// True si alguna línea del albarán de cosecha ya entra en una liquidación, provisional o
        /// definitiva (V_ALbLiqLinPartEstados).
        /// </summary>
        public bool AlbaranCosechaYaLiquidado(string serie, long numero)
        {
            return db.V_ALbLiqLinPartEstados.Any(x => x.Serie == serie && x.Numero == numero
                && (x.Cuenta_liq_prov > 0 || x.Cuenta_liq_def > 0));
        }
    }
}
