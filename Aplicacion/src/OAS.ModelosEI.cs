using System.Collections.Generic;
using System.Linq;
using BelteFen;

namespace Aplicacion
{
    public static partial class OAS
    {
        private static List<Formas_de_pagoDto> _colFormasPagoTPV;

        /// <summary>
        /// Las formas de pago habilitadas en el TPV (Habilitar_tpv; sin valor cuenta como no). Se
        /// toma de colFormasPago la primera vez; el mantenimiento de formas de pago la rehace al
        /// guardar o borrar.
        /// </summary>
        public static List<Formas_de_pagoDto> colFormasPagoTPV
        {
            get
            {
                return _colFormasPagoTPV ?? (_colFormasPagoTPV =
                    colFormasPago.Where(x => x.Habilitar_tpv.GetValueOrDefault(false) == true).ToList());
            }
            set { _colFormasPagoTPV = value; }
        }

        /// <summary>Cierto si el servicio tiene una persona con el código dado.</summary>
        public static bool ExistePersona(string codigo)
        {
            return Uow.Personas.Exist(codigo);
        }
    }
}
