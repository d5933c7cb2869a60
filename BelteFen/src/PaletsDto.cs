/*
 * Holds one row of palet values as settable properties: strings with declared maximum lengths,
 * nullable numbers, dates, a Guid and a TimeSpan, and two plain bools. Every setter passes its
 * private backing field by reference, the new value and the property's name to SetField, inherited
 * from DtoBase. Every getter returns the field directly, so the class has no logic and no required
 * call order of its own. The StringLength limits are DataAnnotations metadata that a validator can
 * read; no setter checks them, so an over-long string is stored as given.
 */
#pragma warning disable CS1591

using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class PaletsDto: DtoBase
    {
        /// <summary>
        /// _SSCC and the other underscore fields are private and written only by their own setters
        /// below; assigning a field directly inside the class would skip SetField.
        /// </summary>
        private string _SSCC;
        /// <summary>
        /// StringLength(18) caps SSCC at 18 characters for validation, the same limit
        /// Palets_lineasDto.Fk_palet declares, so a value valid for one fits the other.
        /// </summary>
        [StringLength(18)]
        public string SSCC {
            get {
                return this._SSCC;
            }
            set {
                // The property name is passed as a literal string, not nameof, so renaming SSCC or
                // any other property here also means editing that string, or SetField receives a
                // name that no longer matches.
                SetField(ref this._SSCC, value, "SSCC");
            }
        }

        private string _GTIN14;
        /// <summary>
        /// GTIN14 allows 14 characters both here and in Palets_lineasDto, so values copy between
        /// the two classes within the limit.
        /// </summary>
        [StringLength(14)]
        public string GTIN14 {
            get {
                return this._GTIN14;
            }
            set {
                SetField(ref this._GTIN14, value, "GTIN14");
            }
        }

        private string _Lote;
        /// <summary>
        /// Lote allows 30 characters, but Palets_lineasDto.Lote allows 20, so a 25-character value
        /// that passes here fails validation on a line.
        /// </summary>
        [StringLength(30)]
        public string Lote {
            get {
                return this._Lote;
            }
            set {
                SetField(ref this._Lote, value, "Lote");
            }
        }

        private string _Codigo_barras_sscc;
        /// <summary>
        /// The four Codigo_barras properties each allow up to 200 characters; each _texto property
        /// is a separate field, and nothing here keeps a code and its _texto value in step.
        /// </summary>
        [StringLength(200)]
        public string Codigo_barras_sscc {
            get {
                return this._Codigo_barras_sscc;
            }
            set {
                SetField(ref this._Codigo_barras_sscc, value, "Codigo_barras_sscc");
            }
        }

        private string _Codigo_barras_sscc_texto;
        [StringLength(200)]
        public string Codigo_barras_sscc_texto {
            get {
                return this._Codigo_barras_sscc_texto;
            }
            set {
                SetField(ref this._Codigo_barras_sscc_texto, value, "Codigo_barras_sscc_texto");
            }
        }

        private string _Codigo_barras_2;
        [StringLength(200)]
        public string Codigo_barras_2 {
            get {
                return this._Codigo_barras_2;
            }
            set {
                SetField(ref this._Codigo_barras_2, value, "Codigo_barras_2");
            }
        }

        private string _Codigo_barras_2_texto;
        [StringLength(200)]
        public string Codigo_barras_2_texto {
            get {
                return this._Codigo_barras_2_texto;
            }
            set {
                SetField(ref this._Codigo_barras_2_texto, value, "Codigo_barras_2_texto");
            }
        }

        /// <summary>
        /// Cantidad is a nullable decimal, so null and 0 are distinct; reading .Value while
        /// HasValue is false throws InvalidOperationException.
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

        /// <summary>
        /// Cajas_por_palet, Unidades_por_caja and Cantidad are independent values; nothing in this
        /// class derives one from the others or checks that they agree.
        /// </summary>
        private Nullable<int> _Cajas_por_palet;
        public Nullable<int> Cajas_por_palet {
            get {
                return this._Cajas_por_palet;
            }
            set {
                SetField(ref this._Cajas_por_palet, value, "Cajas_por_palet");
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
        /// Multiproducto is a plain bool, so an unset instance reads false rather than null, unlike
        /// the nullable Sin_logo further down.
        /// </summary>
        private bool _Multiproducto;
        public bool Multiproducto {
            get {
                return this._Multiproducto;
            }
            set {
                SetField(ref this._Multiproducto, value, "Multiproducto");
            }
        }

        /// <summary>
        /// Fk_centro and Fk_empresa are nullable ints, whereas Fk_almacen and Fk_cliente are
        /// strings of at most 15 characters and Fk_articulo of at most 22.
        /// </summary>
        private Nullable<int> _Fk_centro;
        public Nullable<int> Fk_centro {
            get {
                return this._Fk_centro;
            }
            set {
                SetField(ref this._Fk_centro, value, "Fk_centro");
            }
        }

        private string _Fk_almacen;
        [StringLength(15)]
        public string Fk_almacen {
            get {
                return this._Fk_almacen;
            }
            set {
                SetField(ref this._Fk_almacen, value, "Fk_almacen");
            }
        }

        /// <summary>
        /// Fecha_hora, Fecha_hora_salida and Fecha_hora_registrada are independent nullable
        /// DateTimes; the class neither orders them nor fills any of them itself.
        /// </summary>
        private Nullable<DateTime> _Fecha_hora;
        public Nullable<DateTime> Fecha_hora {
            get {
                return this._Fecha_hora;
            }
            set {
                SetField(ref this._Fecha_hora, value, "Fecha_hora");
            }
        }

        private Nullable<DateTime> _Fecha_hora_salida;
        public Nullable<DateTime> Fecha_hora_salida {
            get {
                return this._Fecha_hora_salida;
            }
            set {
                SetField(ref this._Fecha_hora_salida, value, "Fecha_hora_salida");
            }
        }

        /// <summary>
        /// The three Salida_ properties mirror the Entrada_SerieTipoDoc, Entrada_Serie and
        /// Entrada_Numero trio, with the same 4-character string limits and a nullable long number.
        /// </summary>
        private string _Entrada_SerieTipoDoc;
        [StringLength(4)]
        public string Entrada_SerieTipoDoc {
            get {
                return this._Entrada_SerieTipoDoc;
            }
            set {
                SetField(ref this._Entrada_SerieTipoDoc, value, "Entrada_SerieTipoDoc");
            }
        }

        private string _Entrada_Serie;
        [StringLength(4)]
        public string Entrada_Serie {
            get {
                return this._Entrada_Serie;
            }
            set {
                SetField(ref this._Entrada_Serie, value, "Entrada_Serie");
            }
        }

        /// <summary>
        /// Entrada_Numero is a nullable long, so it holds values beyond int range, such as
        /// 3000000000.
        /// </summary>
        private Nullable<long> _Entrada_Numero;
        public Nullable<long> Entrada_Numero {
            get {
                return this._Entrada_Numero;
            }
            set {
                SetField(ref this._Entrada_Numero, value, "Entrada_Numero");
            }
        }

        private string _Salida_SerieTipoDoc;
        [StringLength(4)]
        public string Salida_SerieTipoDoc {
            get {
                return this._Salida_SerieTipoDoc;
            }
            set {
                SetField(ref this._Salida_SerieTipoDoc, value, "Salida_SerieTipoDoc");
            }
        }

        private string _Salida_Serie;
        [StringLength(4)]
        public string Salida_Serie {
            get {
                return this._Salida_Serie;
            }
            set {
                SetField(ref this._Salida_Serie, value, "Salida_Serie");
            }
        }

        private Nullable<long> _Salida_Numero;
        public Nullable<long> Salida_Numero {
            get {
                return this._Salida_Numero;
            }
            set {
                SetField(ref this._Salida_Numero, value, "Salida_Numero");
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

        private string _GTIN13;
        /// <summary>
        /// GTIN13 allows 20 characters here but only 13 in Palets_lineasDto.GTIN13, so a
        /// 15-character value that passes here exceeds the line's limit.
        /// </summary>
        [StringLength(20)]
        public string GTIN13 {
            get {
                return this._GTIN13;
            }
            set {
                SetField(ref this._GTIN13, value, "GTIN13");
            }
        }

        /// <summary>
        /// Numero_palet_x_de_y and Total_palets_y are stored separately; nothing here requires the
        /// first to lie between 1 and the second, so a pair such as 3 and 2 is kept as given.
        /// </summary>
        private Nullable<int> _Numero_palet_x_de_y;
        public Nullable<int> Numero_palet_x_de_y {
            get {
                return this._Numero_palet_x_de_y;
            }
            set {
                SetField(ref this._Numero_palet_x_de_y, value, "Numero_palet_x_de_y");
            }
        }

        private Nullable<int> _Total_palets_y;
        public Nullable<int> Total_palets_y {
            get {
                return this._Total_palets_y;
            }
            set {
                SetField(ref this._Total_palets_y, value, "Total_palets_y");
            }
        }

        /// <summary>
        /// Num_grupo is a nullable byte, holding 0 to 255; assigning a larger int needs an explicit
        /// cast, which wraps silently in an unchecked context, so 300 becomes 44.
        /// </summary>
        private Nullable<byte> _Num_grupo;
        public Nullable<byte> Num_grupo {
            get {
                return this._Num_grupo;
            }
            set {
                SetField(ref this._Num_grupo, value, "Num_grupo");
            }
        }

        private string _Fk_cliente;
        [StringLength(15)]
        public string Fk_cliente {
            get {
                return this._Fk_cliente;
            }
            set {
                SetField(ref this._Fk_cliente, value, "Fk_cliente");
            }
        }

        private string _Nombre_cliente;
        [StringLength(300)]
        public string Nombre_cliente {
            get {
                return this._Nombre_cliente;
            }
            set {
                SetField(ref this._Nombre_cliente, value, "Nombre_cliente");
            }
        }

        private string _Nombre_articulo;
        [StringLength(300)]
        public string Nombre_articulo {
            get {
                return this._Nombre_articulo;
            }
            set {
                SetField(ref this._Nombre_articulo, value, "Nombre_articulo");
            }
        }

        private Nullable<DateTime> _Fecha_hora_registrada;
        public Nullable<DateTime> Fecha_hora_registrada {
            get {
                return this._Fecha_hora_registrada;
            }
            set {
                SetField(ref this._Fecha_hora_registrada, value, "Fecha_hora_registrada");
            }
        }

        /// <summary>
        /// Fk_cierre is a nullable Guid, so unlike the non-nullable Guid Id properties of the other
        /// classes it can hold null.
        /// </summary>
        private Nullable<Guid> _Fk_cierre;
        public Nullable<Guid> Fk_cierre {
            get {
                return this._Fk_cierre;
            }
            set {
                SetField(ref this._Fk_cierre, value, "Fk_cierre");
            }
        }

        /// <summary>
        /// Sin_logo is a nullable bool with three states; a reader testing it with == true treats
        /// null the same as false.
        /// </summary>
        private Nullable<bool> _Sin_logo;
        public Nullable<bool> Sin_logo {
            get {
                return this._Sin_logo;
            }
            set {
                SetField(ref this._Sin_logo, value, "Sin_logo");
            }
        }

        /// <summary>
        /// Entrada_linea is a nullable short, limited to -32768 through 32767.
        /// </summary>
        private Nullable<short> _Entrada_linea;
        public Nullable<short> Entrada_linea {
            get {
                return this._Entrada_linea;
            }
            set {
                SetField(ref this._Entrada_linea, value, "Entrada_linea");
            }
        }

        /// <summary>
        /// Fecha_caducidad and Fecha_fabricacion are independent; nothing here requires
        /// Fecha_fabricacion to fall before Fecha_caducidad.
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

        private string _Ref_cliente;
        [StringLength(20)]
        public string Ref_cliente {
            get {
                return this._Ref_cliente;
            }
            set {
                SetField(ref this._Ref_cliente, value, "Ref_cliente");
            }
        }

        private Nullable<DateTime> _Fecha_fabricacion;
        public Nullable<DateTime> Fecha_fabricacion {
            get {
                return this._Fecha_fabricacion;
            }
            set {
                SetField(ref this._Fecha_fabricacion, value, "Fecha_fabricacion");
            }
        }

        private Nullable<int> _Fk_empresa;
        public Nullable<int> Fk_empresa {
            get {
                return this._Fk_empresa;
            }
            set {
                SetField(ref this._Fk_empresa, value, "Fk_empresa");
            }
        }

        private string _Nombre_empresa;
        [StringLength(50)]
        public string Nombre_empresa {
            get {
                return this._Nombre_empresa;
            }
            set {
                SetField(ref this._Nombre_empresa, value, "Nombre_empresa");
            }
        }

        /// <summary>
        /// Hora_fabricacion is a TimeSpan kept apart from Fecha_fabricacion, so a full timestamp
        /// comes from adding it to that date; the type itself also allows negative values and spans
        /// longer than a day.
        /// </summary>
        private Nullable<TimeSpan> _Hora_fabricacion;
        public Nullable<TimeSpan> Hora_fabricacion {
            get {
                return this._Hora_fabricacion;
            }
            set {
                SetField(ref this._Hora_fabricacion, value, "Hora_fabricacion");
            }
        }

        /// <summary>
        /// Peso_bruto_total and Peso_neto_total are independent nullable decimals; nothing here
        /// compares one with the other.
        /// </summary>
        private Nullable<decimal> _Peso_bruto_total;
        public Nullable<decimal> Peso_bruto_total {
            get {
                return this._Peso_bruto_total;
            }
            set {
                SetField(ref this._Peso_bruto_total, value, "Peso_bruto_total");
            }
        }

        private Nullable<decimal> _Peso_neto_total;
        public Nullable<decimal> Peso_neto_total {
            get {
                return this._Peso_neto_total;
            }
            set {
                SetField(ref this._Peso_neto_total, value, "Peso_neto_total");
            }
        }

        private string _Especie;
        [StringLength(100)]
        public string Especie {
            get {
                return this._Especie;
            }
            set {
                SetField(ref this._Especie, value, "Especie");
            }
        }

        private string _Categoria;
        [StringLength(100)]
        public string Categoria {
            get {
                return this._Categoria;
            }
            set {
                SetField(ref this._Categoria, value, "Categoria");
            }
        }

        /// <summary>
        /// Aux_nuevo is a plain bool routed through SetField like the rest; nothing in this class
        /// sets or reads it itself.
        /// </summary>
        private bool _Aux_nuevo;
        public bool Aux_nuevo {
            get {
                return this._Aux_nuevo;
            }
            set {
                SetField(ref this._Aux_nuevo, value, "Aux_nuevo");
            }
        }
    }
}
