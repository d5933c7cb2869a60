/*
 * Holds one line row tied by Fk_ped_compra_previo, a Guid of the same type as
 * Ped_compra_previoDto.Id, to the header. Fk_articulo, Cantidad, Precio, Cajas, Promocion, the
 * three Dto values and Num_linea are stored as given. Each setter passes the field, the value and
 * the property name to the inherited SetField.
 */
#pragma warning disable CS1591

using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Ped_compra_previo_lineasDto: DtoBase
    {
        private System.Guid _Id;
        public System.Guid Id {
            get {
                return this._Id;
            }
            set {
                SetField(ref this._Id, value, "Id");
            }
        }

        private System.Guid _Fk_ped_compra_previo;
        public System.Guid Fk_ped_compra_previo {
            get {
                return this._Fk_ped_compra_previo;
            }
            set {
                SetField(ref this._Fk_ped_compra_previo, value, "Fk_ped_compra_previo");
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
        /// Cantidad is a non-nullable decimal, so an unset line reads 0, while Precio and the Dto
        /// fields are nullable and read null until set.
        /// </summary>
        private decimal _Cantidad;
        public decimal Cantidad {
            get {
                return this._Cantidad;
            }
            set {
                SetField(ref this._Cantidad, value, "Cantidad");
            }
        }

        private Nullable<decimal> _Dto;
        /// <summary>
        /// Dto, Dto_adic1 and Dto_adic2 are stored separately; nothing here combines them with
        /// Precio or Cantidad or limits their range, so a value like 150 or -5 is kept.
        /// </summary>
        public Nullable<decimal> Dto {
            get {
                return this._Dto;
            }
            set {
                SetField(ref this._Dto, value, "Dto");
            }
        }

        private string _Observaciones;
        [StringLength(500)]
        public string Observaciones {
            get {
                return this._Observaciones;
            }
            set {
                SetField(ref this._Observaciones, value, "Observaciones");
            }
        }

        private Nullable<decimal> _Precio;
        public Nullable<decimal> Precio {
            get {
                return this._Precio;
            }
            set {
                SetField(ref this._Precio, value, "Precio");
            }
        }

        private Nullable<int> _Cajas;
        public Nullable<int> Cajas {
            get {
                return this._Cajas;
            }
            set {
                SetField(ref this._Cajas, value, "Cajas");
            }
        }

        /// <summary>
        /// Promocion is a nullable bool, so null is distinct from false.
        /// </summary>
        private Nullable<bool> _Promocion;
        public Nullable<bool> Promocion {
            get {
                return this._Promocion;
            }
            set {
                SetField(ref this._Promocion, value, "Promocion");
            }
        }

        private Nullable<decimal> _Dto_adic1;
        public Nullable<decimal> Dto_adic1 {
            get {
                return this._Dto_adic1;
            }
            set {
                SetField(ref this._Dto_adic1, value, "Dto_adic1");
            }
        }

        private Nullable<decimal> _Dto_adic2;
        public Nullable<decimal> Dto_adic2 {
            get {
                return this._Dto_adic2;
            }
            set {
                SetField(ref this._Dto_adic2, value, "Dto_adic2");
            }
        }

        /// <summary>
        /// Num_linea is nullable and not checked for uniqueness here, so two lines with the same
        /// Fk_ped_compra_previo can carry the same number or none.
        /// </summary>
        private Nullable<int> _Num_linea;
        public Nullable<int> Num_linea {
            get {
                return this._Num_linea;
            }
            set {
                SetField(ref this._Num_linea, value, "Num_linea");
            }
        }
    }
}
