/*
 * Holds one palet line as settable properties whose setters each pass the backing field by
 * reference, the value and the property name to the inherited SetField, with no other logic.
 * Several names and types repeat those of PaletsDto, but some length limits are lower here.
 */
#pragma warning disable CS1591

using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Palets_lineasDto: DtoBase
    {
        /// <summary>
        /// Id is a non-nullable Guid, so it holds a value even before one is assigned.
        /// </summary>
        private System.Guid _Id;
        public System.Guid Id {
            get {
                return this._Id;
            }
            set {
                SetField(ref this._Id, value, "Id");
            }
        }

        private string _Fk_palet;
        /// <summary>
        /// Fk_palet allows 18 characters, the same limit as PaletsDto.SSCC.
        /// </summary>
        [StringLength(18)]
        public string Fk_palet {
            get {
                return this._Fk_palet;
            }
            set {
                SetField(ref this._Fk_palet, value, "Fk_palet");
            }
        }

        private string _GTIN14;
        [StringLength(14)]
        public string GTIN14 {
            get {
                return this._GTIN14;
            }
            set {
                SetField(ref this._GTIN14, value, "GTIN14");
            }
        }

        private string _Fk_articulo;
        [StringLength(22)]
        public string Fk_articulo {
            get {
                return this._Fk_articulo;
            }
            set {
                SetField(ref this._Fk_articulo, value, "Fk_articulo");
            }
        }

        /// <summary>
        /// Cantidad and Bultos are nullable decimals, and Unidades_por_caja and Cajas_por_palet
        /// nullable ints; nothing here derives one from another.
        /// </summary>
        private Nullable<decimal> _Cantidad;
        public Nullable<decimal> Cantidad {
            get {
                return this._Cantidad;
            }
            set {
                SetField(ref this._Cantidad, value, "Cantidad");
            }
        }

        private string _Lote;
        /// <summary>
        /// A Lote longer than 20 characters fails validation here even though PaletsDto.Lote
        /// accepts up to 30.
        /// </summary>
        [StringLength(20)]
        public string Lote {
            get {
                return this._Lote;
            }
            set {
                SetField(ref this._Lote, value, "Lote");
            }
        }

        private string _GTIN13;
        /// <summary>
        /// GTIN13 is capped at 13 characters here, against 20 in PaletsDto.GTIN13.
        /// </summary>
        [StringLength(13)]
        public string GTIN13 {
            get {
                return this._GTIN13;
            }
            set {
                SetField(ref this._GTIN13, value, "GTIN13");
            }
        }

        private Nullable<int> _Unidades_por_caja;
        public Nullable<int> Unidades_por_caja {
            get {
                return this._Unidades_por_caja;
            }
            set {
                SetField(ref this._Unidades_por_caja, value, "Unidades_por_caja");
            }
        }

        private Nullable<int> _Cajas_por_palet;
        public Nullable<int> Cajas_por_palet {
            get {
                return this._Cajas_por_palet;
            }
            set {
                SetField(ref this._Cajas_por_palet, value, "Cajas_por_palet");
            }
        }

        private Nullable<decimal> _Bultos;
        public Nullable<decimal> Bultos {
            get {
                return this._Bultos;
            }
            set {
                SetField(ref this._Bultos, value, "Bultos");
            }
        }

        /// <summary>
        /// Fecha_caducidad is nullable, so a line can carry no date at all.
        /// </summary>
        private Nullable<DateTime> _Fecha_caducidad;
        public Nullable<DateTime> Fecha_caducidad {
            get {
                return this._Fecha_caducidad;
            }
            set {
                SetField(ref this._Fecha_caducidad, value, "Fecha_caducidad");
            }
        }
    }
}
