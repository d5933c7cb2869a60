using System.Collections.Generic;
using BelteFen;

namespace Aplicacion
{
    public static partial class OAS
    {
        /// <summary>
        /// Las tarifas de compra (1 y 2) con la descripción que les dan los parámetros generales;
        /// boolAux a false: ninguna está bloqueada.
        /// </summary>
        public static List<ColCombo> colTarifasCompraDesc
        {
            get
            {
                var lista = new List<ColCombo>();
                for (byte i = 1; i <= 2; i++)
                {
                    var desc = ParametrosGenerales == null ? null
                        : typeof(ParametrosDto).GetProperty("Desc_tarifa_compra_" + i)?.GetValue(ParametrosGenerales) as string;
                    lista.Add(new ColCombo((byte?)i, TipoClaveColCombo.TByte, string.IsNullOrWhiteSpace(desc) ? "Tarifa compra " + i : desc) { boolAux = false });
                }
                return lista;
            }
        }
    }
}
