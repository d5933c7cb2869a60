using CalreNix;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de las líneas de asiento que abren las pantallas de cartera (vencimientos, pagos) para
    /// contabilizar: da la divisa de la empresa y se cierra con la pantalla.
    /// </summary>
    internal class AsientosLineaModel : BaseModel
    {
        /// <summary>
        /// La divisa de los parámetros generales de la empresa, con sus cambios; una Divisa vacía si
        /// no hay parámetros o no tienen divisa.
        /// </summary>
        public Divisa GetDivisa()
        {
            if (OAS.ParametrosGenerales?.Divisa != null)
            {
                return OAS.GetDivisaEntity(OAS.ParametrosGenerales.Divisa.Value) ?? new Divisa();
            }

            return new Divisa();
        }
    }
}
