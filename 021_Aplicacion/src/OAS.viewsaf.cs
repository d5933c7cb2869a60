using System.Linq;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Lo que leen las pantallas de Views A a F de la empresa elegida.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>
        /// Cierto si la empresa elegida remite sus facturas por Veri*Factu (cada factura se envía
        /// en el momento); con No Veri*Factu o sin empresa elegida, falso.
        /// </summary>
        public static bool VeriFactu_ACTIVADO
        {
            get
            {
                int codigo;
                if (!int.TryParse(CodigoEmpresa, out codigo))
                {
                    return false;
                }
                var empresa = colEmpresasActivas?.FirstOrDefault(x => x.Codigo == codigo) ?? GetEmpresa(codigo);
                return empresa != null
                    && empresa.Sistema_remision_facturas == (byte)EnumColeccionesAEAT.SistemaRemisionFacturasEnum.VERIFACTU;
            }
        }
    }
}
