/*
 * Holds one row of settable values, each written through SetField, inherited from DtoBase, plus
 * three read-only properties that build display text from them. Desc_version_larga joins
 * Desc_clase, Nombre, Version and Desc_estado, and Desc_clase and Desc_estado turn the numeric
 * Clase and Estado into labels. The three have no backing field and no SetField call, so each read
 * recomputes from the current values. Usuario_creacion, Fecha_creacion, Usuario_modificacion and
 * Fecha_modificacion are plain settable values that nothing here fills in.
 */
#pragma warning disable CS1591

using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Previsiones_versionesDto: DtoBase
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

        /// <summary>
        /// Tipo, Clase, Estado and Patron_periodificacion are bytes holding 0 to 255; only Clase
        /// and Estado are interpreted in this class, by Desc_clase and Desc_estado.
        /// </summary>
        private byte _Tipo;
        public byte Tipo {
            get {
                return this._Tipo;
            }
            set {
                SetField(ref this._Tipo, value, "Tipo");
            }
        }

        private byte _Clase;
        public byte Clase {
            get {
                return this._Clase;
            }
            set {
                SetField(ref this._Clase, value, "Clase");
            }
        }

        private string _Id_filtro;
        /// <summary>
        /// Id_filtro, up to 30 characters, is shown by Desc_clase only when Clase is 1.
        /// </summary>
        [StringLength(30)]
        public string Id_filtro {
            get {
                return this._Id_filtro;
            }
            set {
                SetField(ref this._Id_filtro, value, "Id_filtro");
            }
        }

        /// <summary>
        /// Fecha_desde and Fecha_hasta are both non-nullable, and nothing here requires Fecha_desde
        /// to fall before Fecha_hasta.
        /// </summary>
        private System.DateTime _Fecha_desde;
        public System.DateTime Fecha_desde {
            get {
                return this._Fecha_desde;
            }
            set {
                SetField(ref this._Fecha_desde, value, "Fecha_desde");
            }
        }

        private System.DateTime _Fecha_hasta;
        public System.DateTime Fecha_hasta {
            get {
                return this._Fecha_hasta;
            }
            set {
                SetField(ref this._Fecha_hasta, value, "Fecha_hasta");
            }
        }

        /// <summary>
        /// Fk_campaña is nullable while Fk_ejercicio is a non-nullable short, so an unset instance
        /// reads null for one and 0 for the other.
        /// </summary>
        private Nullable<int> _Fk_campaña;
        public Nullable<int> Fk_campaña {
            get {
                return this._Fk_campaña;
            }
            set {
                SetField(ref this._Fk_campaña, value, "Fk_campaña");
            }
        }

        private short _Fk_ejercicio;
        public short Fk_ejercicio {
            get {
                return this._Fk_ejercicio;
            }
            set {
                SetField(ref this._Fk_ejercicio, value, "Fk_ejercicio");
            }
        }

        /// <summary>
        /// Version is a short printed after a literal v in Desc_version_larga, so 2 renders as v2.
        /// </summary>
        private short _Version;
        public short Version {
            get {
                return this._Version;
            }
            set {
                SetField(ref this._Version, value, "Version");
            }
        }

        private string _Nombre;
        [StringLength(100)]
        public string Nombre {
            get {
                return this._Nombre;
            }
            set {
                SetField(ref this._Nombre, value, "Nombre");
            }
        }

        private byte _Estado;
        public byte Estado {
            get {
                return this._Estado;
            }
            set {
                SetField(ref this._Estado, value, "Estado");
            }
        }

        /// <summary>
        /// Fk_version_origen is a nullable Guid, the same type as Id, so a version may have no
        /// value for it.
        /// </summary>
        private Nullable<System.Guid> _Fk_version_origen;
        public Nullable<System.Guid> Fk_version_origen {
            get {
                return this._Fk_version_origen;
            }
            set {
                SetField(ref this._Fk_version_origen, value, "Fk_version_origen");
            }
        }

        private byte _Patron_periodificacion;
        public byte Patron_periodificacion {
            get {
                return this._Patron_periodificacion;
            }
            set {
                SetField(ref this._Patron_periodificacion, value, "Patron_periodificacion");
            }
        }

        /// <summary>
        /// Fk_plantilla_estacionalidad is a nullable short, matching
        /// Previsiones_plantillas_estacionalidadDto.Codigo, so a version may carry none.
        /// </summary>
        private Nullable<short> _Fk_plantilla_estacionalidad;
        public Nullable<short> Fk_plantilla_estacionalidad {
            get {
                return this._Fk_plantilla_estacionalidad;
            }
            set {
                SetField(ref this._Fk_plantilla_estacionalidad, value, "Fk_plantilla_estacionalidad");
            }
        }

        private string _Observaciones;
        [StringLength(1000)]
        public string Observaciones {
            get {
                return this._Observaciones;
            }
            set {
                SetField(ref this._Observaciones, value, "Observaciones");
            }
        }

        private string _Usuario_creacion;
        [StringLength(30)]
        public string Usuario_creacion {
            get {
                return this._Usuario_creacion;
            }
            set {
                SetField(ref this._Usuario_creacion, value, "Usuario_creacion");
            }
        }

        private Nullable<System.DateTime> _Fecha_creacion;
        public Nullable<System.DateTime> Fecha_creacion {
            get {
                return this._Fecha_creacion;
            }
            set {
                SetField(ref this._Fecha_creacion, value, "Fecha_creacion");
            }
        }

        private string _Usuario_modificacion;
        [StringLength(30)]
        public string Usuario_modificacion {
            get {
                return this._Usuario_modificacion;
            }
            set {
                SetField(ref this._Usuario_modificacion, value, "Usuario_modificacion");
            }
        }

        private Nullable<System.DateTime> _Fecha_modificacion;
        public Nullable<System.DateTime> Fecha_modificacion {
            get {
                return this._Fecha_modificacion;
            }
            set {
                SetField(ref this._Fecha_modificacion, value, "Fecha_modificacion");
            }
        }

        private byte[] _Bloqueo;
        /// <summary>
        /// The getter returns the array itself, so changing its elements in place alters this
        /// object without passing through SetField; only assigning a new array does.
        /// </summary>
        public byte[] Bloqueo {
            get {
                return this._Bloqueo;
            }
            set {
                SetField(ref this._Bloqueo, value, "Bloqueo");
            }
        }

        // Descripciones largas para la cabecera del detalle.
        // Ej: "OFICIAL · Melocoton (v1, ABIERTA)" | "AUXILIAR · Postrecolección (v2, CERRADA)"
        public string Desc_version_larga {
            get {
                // string.Format renders a null Nombre as empty text; with Clase 1, Id_filtro "F1",
                // Nombre "N", Version 2 and a Cerrada Estado, the result is "AUXILIAR · F1 · N
                // (v2, CERRADA)".
                return string.Format("{0} · {1} (v{2}, {3})", Desc_clase, Nombre, Version, Desc_estado);
            }
        }

        public string Desc_clase {
            get {
                // Only a Clase of 1 yields AUXILIAR; 0, 2 and every other byte value yield
                // OFICIAL. A null, empty or whitespace-only Id_filtro leaves plain AUXILIAR, and
                // any other Id_filtro is appended untrimmed, so " F1" keeps its leading space.
                if (Clase != 1) return "OFICIAL";
                return !string.IsNullOrWhiteSpace(Id_filtro)
                    ? "AUXILIAR · " + Id_filtro
                    : "AUXILIAR";
            }
        }

        public string Desc_estado {
            get {
                // Estado is cast to PrevisionEstadoEnum and only Vigente and Cerrada get their own
                // labels; the default branch turns every other value, including one the enum does
                // not define, into ABIERTA.
                switch ((PrevisionEstadoEnum)Estado) {
                    case PrevisionEstadoEnum.Vigente: return "VIGENTE";
                    case PrevisionEstadoEnum.Cerrada: return "CERRADA";
                    default: return "ABIERTA";
                }
            }
        }
    }
}
