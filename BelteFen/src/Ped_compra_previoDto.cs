/*
 * Holds one header row whose values are written only through SetField, inherited from DtoBase. Its
 * Id is a Guid, the same type as Ped_compra_previo_lineasDto.Fk_ped_compra_previo. Fecha_hora,
 * Estado and Tramitar are non-nullable, so until set they read DateTime.MinValue, 0 and false.
 */
#pragma warning disable CS1591

using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Ped_compra_previoDto: DtoBase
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

        private System.DateTime _Fecha_hora;
        public System.DateTime Fecha_hora {
            get {
                return this._Fecha_hora;
            }
            set {
                SetField(ref this._Fecha_hora, value, "Fecha_hora");
            }
        }

        private string _Fk_persona;
        [StringLength(15)]
        public string Fk_persona {
            get {
                return this._Fk_persona;
            }
            set {
                SetField(ref this._Fk_persona, value, "Fk_persona");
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

        /// <summary>
        /// Estado is a short with no range check or mapping in this class, so any value from -32768
        /// to 32767 is stored as given.
        /// </summary>
        private short _Estado;
        public short Estado {
            get {
                return this._Estado;
            }
            set {
                SetField(ref this._Estado, value, "Estado");
            }
        }

        private bool _Tramitar;
        public bool Tramitar {
            get {
                return this._Tramitar;
            }
            set {
                SetField(ref this._Tramitar, value, "Tramitar");
            }
        }

        private string _Pedido_proveedor;
        /// <summary>
        /// Pedido_proveedor allows 50 characters; Observaciones, at 500, is the longest text in
        /// this class.
        /// </summary>
        [StringLength(50)]
        public string Pedido_proveedor {
            get {
                return this._Pedido_proveedor;
            }
            set {
                SetField(ref this._Pedido_proveedor, value, "Pedido_proveedor");
            }
        }

        /// <summary>
        /// Fk_empresa is nullable, so a header may have no value for it.
        /// </summary>
        private Nullable<int> _Fk_empresa;
        public Nullable<int> Fk_empresa {
            get {
                return this._Fk_empresa;
            }
            set {
                SetField(ref this._Fk_empresa, value, "Fk_empresa");
            }
        }
    }
}
