/*
 * Holds one row of Fk_plantilla, Mes and Porcentaje, each non-nullable and written through
 * SetField, so an unset instance reads 0 for all three.
 */
#pragma warning disable CS1591

using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Previsiones_plantillas_estacionalidad_mesesDto: DtoBase
    {
        private short _Fk_plantilla;
        public short Fk_plantilla {
            get {
                return this._Fk_plantilla;
            }
            set {
                SetField(ref this._Fk_plantilla, value, "Fk_plantilla");
            }
        }

        /// <summary>
        /// Mes is a byte, holding 0 to 255; nothing here narrows that range or stops two rows from
        /// sharing the same Fk_plantilla and Mes.
        /// </summary>
        private byte _Mes;
        public byte Mes {
            get {
                return this._Mes;
            }
            set {
                SetField(ref this._Mes, value, "Mes");
            }
        }

        /// <summary>
        /// Porcentaje is neither bounded nor summed across rows in this class.
        /// </summary>
        private decimal _Porcentaje;
        public decimal Porcentaje {
            get {
                return this._Porcentaje;
            }
            set {
                SetField(ref this._Porcentaje, value, "Porcentaje");
            }
        }
    }
}
