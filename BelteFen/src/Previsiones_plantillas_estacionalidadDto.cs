/*
 * Holds a row of a short Codigo and a Descripcion of up to 100 characters, both written through
 * SetField. Codigo has the same short type as
 * Previsiones_plantillas_estacionalidad_mesesDto.Fk_plantilla and
 * Previsiones_versionesDto.Fk_plantilla_estacionalidad.
 */
#pragma warning disable CS1591

using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Previsiones_plantillas_estacionalidadDto: DtoBase
    {
        private short _Codigo;
        public short Codigo {
            get {
                return this._Codigo;
            }
            set {
                SetField(ref this._Codigo, value, "Codigo");
            }
        }

        private string _Descripcion;
        [StringLength(100)]
        public string Descripcion {
            get {
                return this._Descripcion;
            }
            set {
                SetField(ref this._Descripcion, value, "Descripcion");
            }
        }
    }
}
