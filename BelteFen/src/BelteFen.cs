/*
 * Three data-transfer classes hold rows of stored values. Each public property is backed by a
 * private field, and its getter returns that field. Its setter passes the field by reference, the
 * incoming value and the property's name as a string literal to SetField, which is inherited from
 * DtoBase. No property reads or computes from another, so related values such as gross, net and
 * tare quantities, or a user and date pair, agree only if the calling code sets them together.
 * String limits are DataAnnotations StringLength metadata, which a validator checks when it runs
 * over the object, not when a value is assigned. Alb_liq_lin_partDto repeats Alb_liq_linDto's
 * Serie, Numero and Linea with identical types and limit, and Alb_liq_linDto's Pa_serie_copage and
 * Pa_numero_copage have the same types and limit as CopagesDto's Fk_serie and Numero.
 */
namespace BelteFen
{
    using System.ComponentModel.DataAnnotations;
    using System;
    
    
    /// <summary>
    /// Holds one line identified by Serie, Numero and Linea, with quantities, prices, four
    /// Finca/Parcela slots, four numbered Cantidad_finca values, flags and references to other
    /// documents; every member is a stored value and none is derived.
    /// </summary>
    public class Alb_liq_linDto : DtoBase
    {

        /// <summary>
        /// Within this class the backing fields are written only through their property setters, so
        /// SetField is involved in every change; assigning a field directly would bypass it.
        /// </summary>
        private string _Serie;

        private long _Numero;

        private short _Linea;

        private string _Articulo;

        private string _C_postal;

        /// <summary>
        /// Nullable value fields start as null, which is a separate state from zero; non-nullable
        /// ones such as _Numero and _Linea start at the type's default of 0.
        /// </summary>
        private Nullable<int> _Envase;

        private Nullable<int> _Bultos;

        private Nullable<decimal> _Cantidad_con_tara;

        private Nullable<decimal> _Cantidad_tara;

        private Nullable<decimal> _Cantidad_bruta;

        private Nullable<decimal> _Cantidad_neta;

        private Nullable<decimal> _Precio;

        private Nullable<int> _Finca;

        private Nullable<int> _Parcela;

        private string _Almacen;

        private string _Lote;

        private string _Observaciones;

        private Nullable<long> _Centro_trabajo;

        private Nullable<byte> _Destino_uva;

        private Nullable<int> _Doc_guia;

        private Nullable<int> _Doc_relacion;

        /// <summary>
        /// Both flags are non-nullable, so an unset flag reads as false and cannot be told apart
        /// from an explicit false.
        /// </summary>
        private bool _Traspasado_rvc;

        private bool _No_traspasar_rvc;

        private Nullable<short> _Fk_codigo_reparto;

        private Nullable<short> _Do_1;

        private Nullable<short> _Do_2;

        private Nullable<short> _Do_3;

        private string _Codigo_rvc;

        private Nullable<decimal> _Pmp;

        private Nullable<decimal> _Importe_bruto;

        private bool _No_inventariable;

        /// <summary>
        /// No Guid is generated here; _Id holds only what is assigned through the Id property.
        /// </summary>
        private System.Guid _Id;

        /// <summary>
        /// The _original quantities are stored apart from _Cantidad_bruta and _Cantidad_neta, so
        /// changing the current quantities leaves these untouched.
        /// </summary>
        private Nullable<decimal> _Cantidad_bruta_original;

        private Nullable<decimal> _Cantidad_neta_original;

        private string _Articulo_descripcion;

        private Nullable<decimal> _Pmp_lote;

        private Nullable<decimal> _Rendimiento_anterior;

        private Nullable<System.DateTime> _Fecha_cambio_rendimiento;

        private string _Su_referencia;

        /// <summary>
        /// Slots 2 to 4 repeat the _Finca/_Parcela pair as separate nullable ints rather than a
        /// collection, so a fifth slot would need new fields and properties.
        /// </summary>
        private Nullable<int> _Finca2;

        private Nullable<int> _Parcela2;

        private Nullable<int> _Finca3;

        private Nullable<int> _Parcela3;

        private Nullable<int> _Finca4;

        private Nullable<int> _Parcela4;

        private Nullable<decimal> _Pc_correccion;

        private Nullable<decimal> _Pc_correccion_importe;

        /// <summary>
        /// Four nullable quantities numbered 1 to 4; no code here checks their sum against any
        /// other quantity.
        /// </summary>
        private Nullable<decimal> _Cantidad_finca_1;

        private Nullable<decimal> _Cantidad_finca_2;

        private Nullable<decimal> _Cantidad_finca_3;

        private Nullable<decimal> _Cantidad_finca_4;

        private Nullable<System.DateTime> _Fecha_ult_envio_rvc;

        private Nullable<System.DateTime> _Anexo_x_listado;

        private Nullable<bool> _Cava_guarda_superior;

        /// <summary>
        /// _Rvc_estado is a non-nullable byte, so it holds 0 to 255 and reads 0 until set, unlike
        /// the nullable fields around it.
        /// </summary>
        private byte _Rvc_estado;

        private string _Rvc_error;

        private Nullable<decimal> _Replica_cantidad_original;

        private string _Pa_serie_copage;

        private Nullable<long> _Pa_numero_copage;

        private Nullable<decimal> _Pa_rend_copage;

        private Nullable<decimal> _Pa_rend_salidas_copage;

        private Nullable<decimal> _Pa_estimacion_ri;

        private Nullable<long> _Rvc_numero_pesada;

        private string _Desc_aux_finca;

        private string _Fk_articulo_repartir;

        private Nullable<bool> _Km0;

        private Nullable<decimal> _Porcent_vitalis;

        private Nullable<short> _Multiplo_vitalis;

        /// <summary>
        /// _Fk_serie_alb_venta is limited to 4 characters, two fewer than this class's own _Serie.
        /// </summary>
        private string _Fk_serie_alb_venta;

        private Nullable<long> _Fk_numero_alb_venta;

        /// <summary>
        /// StringLength(6) is metadata only: setting a 7-character value such as ABCDEFG stores it
        /// unchanged, and only a DataAnnotations validation pass reports it; a null value passes
        /// that check.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(6)]
        public string Serie
        {
            get
            {
                return this._Serie;
            }
            set
            {
                // The property name is passed as a literal rather than nameof(Serie), so renaming
                // the property means editing this string by hand; the same holds for every setter
                // in the file.
                this.SetField(ref this._Serie, value, "Serie");
            }
        }

        /// <summary>
        /// Numero is a non-nullable long and reads 0 until assigned.
        /// </summary>
        public long Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                this.SetField(ref this._Numero, value, "Numero");
            }
        }

        /// <summary>
        /// Linea is a short, so it holds -32,768 to 32,767; converting a larger int throws under a
        /// checked cast and wraps under an unchecked one, so 32,768 becomes -32,768.
        /// </summary>
        public short Linea
        {
            get
            {
                return this._Linea;
            }
            set
            {
                this.SetField(ref this._Linea, value, "Linea");
            }
        }

        /// <summary>
        /// Articulo allows 22 characters, the same limit as Fk_articulo_repartir here and
        /// CopagesDto.Fk_articulo_procesar, so a value that passes the length check in one passes
        /// it in the others.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(22)]
        public string Articulo
        {
            get
            {
                return this._Articulo;
            }
            set
            {
                this.SetField(ref this._Articulo, value, "Articulo");
            }
        }

        /// <summary>
        /// C_postal is stored as a string of up to 10 characters, so its content is kept exactly as
        /// given and is not parsed.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string C_postal
        {
            get
            {
                return this._C_postal;
            }
            set
            {
                this.SetField(ref this._C_postal, value, "C_postal");
            }
        }

        /// <summary>
        /// Envase and Bultos are nullable ints, so null and 0 are separate states for any code that
        /// reads them.
        /// </summary>
        public Nullable<int> Envase
        {
            get
            {
                return this._Envase;
            }
            set
            {
                this.SetField(ref this._Envase, value, "Envase");
            }
        }

        public Nullable<int> Bultos
        {
            get
            {
                return this._Bultos;
            }
            set
            {
                this.SetField(ref this._Bultos, value, "Bultos");
            }
        }

        /// <summary>
        /// The four quantities are set one at a time; for example, setting Cantidad_tara to 5 while
        /// Cantidad_con_tara is 105 fills no other quantity.
        /// </summary>
        public Nullable<decimal> Cantidad_con_tara
        {
            get
            {
                return this._Cantidad_con_tara;
            }
            set
            {
                this.SetField(ref this._Cantidad_con_tara, value, "Cantidad_con_tara");
            }
        }

        public Nullable<decimal> Cantidad_tara
        {
            get
            {
                return this._Cantidad_tara;
            }
            set
            {
                this.SetField(ref this._Cantidad_tara, value, "Cantidad_tara");
            }
        }

        /// <summary>
        /// Cantidad_bruta is a separate value from Cantidad_bruta_original; writing one leaves the
        /// other as it was.
        /// </summary>
        public Nullable<decimal> Cantidad_bruta
        {
            get
            {
                return this._Cantidad_bruta;
            }
            set
            {
                this.SetField(ref this._Cantidad_bruta, value, "Cantidad_bruta");
            }
        }

        public Nullable<decimal> Cantidad_neta
        {
            get
            {
                return this._Cantidad_neta;
            }
            set
            {
                this.SetField(ref this._Cantidad_neta, value, "Cantidad_neta");
            }
        }

        /// <summary>
        /// Precio is a nullable decimal, and decimal holds values like 0.1 exactly, unlike double,
        /// so arithmetic on prices avoids binary rounding error.
        /// </summary>
        public Nullable<decimal> Precio
        {
            get
            {
                return this._Precio;
            }
            set
            {
                this.SetField(ref this._Precio, value, "Precio");
            }
        }

        /// <summary>
        /// Finca and Parcela are the first of four Finca/Parcela pairs; nothing checks that a
        /// Parcela is set only together with its Finca.
        /// </summary>
        public Nullable<int> Finca
        {
            get
            {
                return this._Finca;
            }
            set
            {
                this.SetField(ref this._Finca, value, "Finca");
            }
        }

        public Nullable<int> Parcela
        {
            get
            {
                return this._Parcela;
            }
            set
            {
                this.SetField(ref this._Parcela, value, "Parcela");
            }
        }

        /// <summary>
        /// Almacen is limited to 15 characters, the same as CopagesDto.Fk_almacen_procesar.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string Almacen
        {
            get
            {
                return this._Almacen;
            }
            set
            {
                this.SetField(ref this._Almacen, value, "Almacen");
            }
        }

        /// <summary>
        /// Lote allows 20 characters, the same as CopagesDto's Lote_procesar, Lote_propuesto and
        /// Lote_etiqueta_propuesto.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string Lote
        {
            get
            {
                return this._Lote;
            }
            set
            {
                this.SetField(ref this._Lote, value, "Lote");
            }
        }

        /// <summary>
        /// Observaciones allows 1000 characters here but only 500 in CopagesDto, so a 600-character
        /// text passes validation on this class and fails it on CopagesDto.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string Observaciones
        {
            get
            {
                return this._Observaciones;
            }
            set
            {
                this.SetField(ref this._Observaciones, value, "Observaciones");
            }
        }

        /// <summary>
        /// Centro_trabajo is nullable, so a line may carry no value here.
        /// </summary>
        public Nullable<long> Centro_trabajo
        {
            get
            {
                return this._Centro_trabajo;
            }
            set
            {
                this.SetField(ref this._Centro_trabajo, value, "Centro_trabajo");
            }
        }

        /// <summary>
        /// Destino_uva is a nullable byte, so it is null or 0 to 255; the meaning of each number is
        /// not defined in this file.
        /// </summary>
        public Nullable<byte> Destino_uva
        {
            get
            {
                return this._Destino_uva;
            }
            set
            {
                this.SetField(ref this._Destino_uva, value, "Destino_uva");
            }
        }

        /// <summary>
        /// Doc_guia and Doc_relacion are plain nullable ints; no related object is loaded through
        /// them.
        /// </summary>
        public Nullable<int> Doc_guia
        {
            get
            {
                return this._Doc_guia;
            }
            set
            {
                this.SetField(ref this._Doc_guia, value, "Doc_guia");
            }
        }

        public Nullable<int> Doc_relacion
        {
            get
            {
                return this._Doc_relacion;
            }
            set
            {
                this.SetField(ref this._Doc_relacion, value, "Doc_relacion");
            }
        }

        /// <summary>
        /// Traspasado_rvc and No_traspasar_rvc are independent booleans; this class does not relate
        /// them, so any rule between the two lives with the code that sets them.
        /// </summary>
        public bool Traspasado_rvc
        {
            get
            {
                return this._Traspasado_rvc;
            }
            set
            {
                this.SetField(ref this._Traspasado_rvc, value, "Traspasado_rvc");
            }
        }

        public bool No_traspasar_rvc
        {
            get
            {
                return this._No_traspasar_rvc;
            }
            set
            {
                this.SetField(ref this._No_traspasar_rvc, value, "No_traspasar_rvc");
            }
        }

        public Nullable<short> Fk_codigo_reparto
        {
            get
            {
                return this._Fk_codigo_reparto;
            }
            set
            {
                this.SetField(ref this._Fk_codigo_reparto, value, "Fk_codigo_reparto");
            }
        }

        /// <summary>
        /// Do_1, Do_2 and Do_3 are three separate nullable shorts, handled identically.
        /// </summary>
        public Nullable<short> Do_1
        {
            get
            {
                return this._Do_1;
            }
            set
            {
                this.SetField(ref this._Do_1, value, "Do_1");
            }
        }

        public Nullable<short> Do_2
        {
            get
            {
                return this._Do_2;
            }
            set
            {
                this.SetField(ref this._Do_2, value, "Do_2");
            }
        }

        public Nullable<short> Do_3
        {
            get
            {
                return this._Do_3;
            }
            set
            {
                this.SetField(ref this._Do_3, value, "Do_3");
            }
        }

        /// <summary>
        /// Codigo_rvc is limited to 10 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string Codigo_rvc
        {
            get
            {
                return this._Codigo_rvc;
            }
            set
            {
                this.SetField(ref this._Codigo_rvc, value, "Codigo_rvc");
            }
        }

        /// <summary>
        /// Pmp and Pmp_lote are separate nullable decimals; neither is computed from Precio or the
        /// quantities in this class.
        /// </summary>
        public Nullable<decimal> Pmp
        {
            get
            {
                return this._Pmp;
            }
            set
            {
                this.SetField(ref this._Pmp, value, "Pmp");
            }
        }

        /// <summary>
        /// Importe_bruto is stored, not computed, so it does not follow changes to Precio or
        /// Cantidad_bruta unless the caller updates it as well.
        /// </summary>
        public Nullable<decimal> Importe_bruto
        {
            get
            {
                return this._Importe_bruto;
            }
            set
            {
                this.SetField(ref this._Importe_bruto, value, "Importe_bruto");
            }
        }

        /// <summary>
        /// No_inventariable is non-nullable and reads false until set.
        /// </summary>
        public bool No_inventariable
        {
            get
            {
                return this._No_inventariable;
            }
            set
            {
                this.SetField(ref this._No_inventariable, value, "No_inventariable");
            }
        }

        /// <summary>
        /// Id is assigned from outside and is not derived from Serie, Numero and Linea.
        /// </summary>
        public System.Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this.SetField(ref this._Id, value, "Id");
            }
        }

        /// <summary>
        /// Cantidad_bruta_original and Cantidad_neta_original keep their own values; for example,
        /// setting Cantidad_bruta from 100 to 90 leaves Cantidad_bruta_original at whatever it
        /// held.
        /// </summary>
        public Nullable<decimal> Cantidad_bruta_original
        {
            get
            {
                return this._Cantidad_bruta_original;
            }
            set
            {
                this.SetField(ref this._Cantidad_bruta_original, value, "Cantidad_bruta_original");
            }
        }

        public Nullable<decimal> Cantidad_neta_original
        {
            get
            {
                return this._Cantidad_neta_original;
            }
            set
            {
                this.SetField(ref this._Cantidad_neta_original, value, "Cantidad_neta_original");
            }
        }

        /// <summary>
        /// Articulo_descripcion is a 200-character text stored on the line itself, independent of
        /// Articulo.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string Articulo_descripcion
        {
            get
            {
                return this._Articulo_descripcion;
            }
            set
            {
                this.SetField(ref this._Articulo_descripcion, value, "Articulo_descripcion");
            }
        }

        public Nullable<decimal> Pmp_lote
        {
            get
            {
                return this._Pmp_lote;
            }
            set
            {
                this.SetField(ref this._Pmp_lote, value, "Pmp_lote");
            }
        }

        /// <summary>
        /// Rendimiento_anterior and Fecha_cambio_rendimiento are set separately; nothing here
        /// records a date when the value changes.
        /// </summary>
        public Nullable<decimal> Rendimiento_anterior
        {
            get
            {
                return this._Rendimiento_anterior;
            }
            set
            {
                this.SetField(ref this._Rendimiento_anterior, value, "Rendimiento_anterior");
            }
        }

        /// <summary>
        /// Nothing in this class converts the DateTime, so whatever Kind the caller supplies is
        /// passed on as given.
        /// </summary>
        public Nullable<System.DateTime> Fecha_cambio_rendimiento
        {
            get
            {
                return this._Fecha_cambio_rendimiento;
            }
            set
            {
                this.SetField(ref this._Fecha_cambio_rendimiento, value, "Fecha_cambio_rendimiento");
            }
        }

        /// <summary>
        /// Su_referencia allows 50 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Su_referencia
        {
            get
            {
                return this._Su_referencia;
            }
            set
            {
                this.SetField(ref this._Su_referencia, value, "Su_referencia");
            }
        }

        /// <summary>
        /// Finca2 and Parcela2, like slots 3 and 4, stay null until the caller sets them; null is
        /// the only empty state this class has for a slot.
        /// </summary>
        public Nullable<int> Finca2
        {
            get
            {
                return this._Finca2;
            }
            set
            {
                this.SetField(ref this._Finca2, value, "Finca2");
            }
        }

        public Nullable<int> Parcela2
        {
            get
            {
                return this._Parcela2;
            }
            set
            {
                this.SetField(ref this._Parcela2, value, "Parcela2");
            }
        }

        public Nullable<int> Finca3
        {
            get
            {
                return this._Finca3;
            }
            set
            {
                this.SetField(ref this._Finca3, value, "Finca3");
            }
        }

        public Nullable<int> Parcela3
        {
            get
            {
                return this._Parcela3;
            }
            set
            {
                this.SetField(ref this._Parcela3, value, "Parcela3");
            }
        }

        public Nullable<int> Finca4
        {
            get
            {
                return this._Finca4;
            }
            set
            {
                this.SetField(ref this._Finca4, value, "Finca4");
            }
        }

        public Nullable<int> Parcela4
        {
            get
            {
                return this._Parcela4;
            }
            set
            {
                this.SetField(ref this._Parcela4, value, "Parcela4");
            }
        }

        /// <summary>
        /// Pc_correccion and Pc_correccion_importe are stored values; no correction is applied here
        /// to Precio or to the quantities.
        /// </summary>
        public Nullable<decimal> Pc_correccion
        {
            get
            {
                return this._Pc_correccion;
            }
            set
            {
                this.SetField(ref this._Pc_correccion, value, "Pc_correccion");
            }
        }

        public Nullable<decimal> Pc_correccion_importe
        {
            get
            {
                return this._Pc_correccion_importe;
            }
            set
            {
                this.SetField(ref this._Pc_correccion_importe, value, "Pc_correccion_importe");
            }
        }

        /// <summary>
        /// Cantidad_finca_1 to Cantidad_finca_4 are independent; if Cantidad_finca_1 is 60 and
        /// Cantidad_finca_2 is 40, nothing here compares their total of 100 with Cantidad_neta.
        /// </summary>
        public Nullable<decimal> Cantidad_finca_1
        {
            get
            {
                return this._Cantidad_finca_1;
            }
            set
            {
                this.SetField(ref this._Cantidad_finca_1, value, "Cantidad_finca_1");
            }
        }

        public Nullable<decimal> Cantidad_finca_2
        {
            get
            {
                return this._Cantidad_finca_2;
            }
            set
            {
                this.SetField(ref this._Cantidad_finca_2, value, "Cantidad_finca_2");
            }
        }

        public Nullable<decimal> Cantidad_finca_3
        {
            get
            {
                return this._Cantidad_finca_3;
            }
            set
            {
                this.SetField(ref this._Cantidad_finca_3, value, "Cantidad_finca_3");
            }
        }

        public Nullable<decimal> Cantidad_finca_4
        {
            get
            {
                return this._Cantidad_finca_4;
            }
            set
            {
                this.SetField(ref this._Cantidad_finca_4, value, "Cantidad_finca_4");
            }
        }

        /// <summary>
        /// Fecha_ult_envio_rvc and Anexo_x_listado are nullable DateTime values and stay null until
        /// assigned.
        /// </summary>
        public Nullable<System.DateTime> Fecha_ult_envio_rvc
        {
            get
            {
                return this._Fecha_ult_envio_rvc;
            }
            set
            {
                this.SetField(ref this._Fecha_ult_envio_rvc, value, "Fecha_ult_envio_rvc");
            }
        }

        public Nullable<System.DateTime> Anexo_x_listado
        {
            get
            {
                return this._Anexo_x_listado;
            }
            set
            {
                this.SetField(ref this._Anexo_x_listado, value, "Anexo_x_listado");
            }
        }

        /// <summary>
        /// Cava_guarda_superior is a nullable bool, so it has three states: true, false and null.
        /// </summary>
        public Nullable<bool> Cava_guarda_superior
        {
            get
            {
                return this._Cava_guarda_superior;
            }
            set
            {
                this.SetField(ref this._Cava_guarda_superior, value, "Cava_guarda_superior");
            }
        }

        /// <summary>
        /// Rvc_estado reads 0 until set; the meaning of its values is not defined in this file.
        /// </summary>
        public byte Rvc_estado
        {
            get
            {
                return this._Rvc_estado;
            }
            set
            {
                this.SetField(ref this._Rvc_estado, value, "Rvc_estado");
            }
        }

        /// <summary>
        /// Rvc_error allows 300 characters; a longer message is stored unchanged and is reported
        /// only when validation runs.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(300)]
        public string Rvc_error
        {
            get
            {
                return this._Rvc_error;
            }
            set
            {
                this.SetField(ref this._Rvc_error, value, "Rvc_error");
            }
        }

        /// <summary>
        /// Replica_cantidad_original is another stored quantity, kept apart from
        /// Cantidad_bruta_original and Cantidad_neta_original.
        /// </summary>
        public Nullable<decimal> Replica_cantidad_original
        {
            get
            {
                return this._Replica_cantidad_original;
            }
            set
            {
                this.SetField(ref this._Replica_cantidad_original, value, "Replica_cantidad_original");
            }
        }

        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string Pa_serie_copage
        {
            get
            {
                return this._Pa_serie_copage;
            }
            set
            {
                this.SetField(ref this._Pa_serie_copage, value, "Pa_serie_copage");
            }
        }

        /// <summary>
        /// Pa_numero_copage is nullable while CopagesDto.Numero is not, so when the two are
        /// compared a null here has no counterpart on the other side.
        /// </summary>
        public Nullable<long> Pa_numero_copage
        {
            get
            {
                return this._Pa_numero_copage;
            }
            set
            {
                this.SetField(ref this._Pa_numero_copage, value, "Pa_numero_copage");
            }
        }

        /// <summary>
        /// Pa_rend_copage, Pa_rend_salidas_copage and Pa_estimacion_ri are nullable decimals;
        /// nothing in this class computes them.
        /// </summary>
        public Nullable<decimal> Pa_rend_copage
        {
            get
            {
                return this._Pa_rend_copage;
            }
            set
            {
                this.SetField(ref this._Pa_rend_copage, value, "Pa_rend_copage");
            }
        }

        public Nullable<decimal> Pa_rend_salidas_copage
        {
            get
            {
                return this._Pa_rend_salidas_copage;
            }
            set
            {
                this.SetField(ref this._Pa_rend_salidas_copage, value, "Pa_rend_salidas_copage");
            }
        }

        public Nullable<decimal> Pa_estimacion_ri
        {
            get
            {
                return this._Pa_estimacion_ri;
            }
            set
            {
                this.SetField(ref this._Pa_estimacion_ri, value, "Pa_estimacion_ri");
            }
        }

        /// <summary>
        /// Rvc_numero_pesada is a nullable long and is independent of Numero.
        /// </summary>
        public Nullable<long> Rvc_numero_pesada
        {
            get
            {
                return this._Rvc_numero_pesada;
            }
            set
            {
                this.SetField(ref this._Rvc_numero_pesada, value, "Rvc_numero_pesada");
            }
        }

        /// <summary>
        /// Desc_aux_finca allows 100 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string Desc_aux_finca
        {
            get
            {
                return this._Desc_aux_finca;
            }
            set
            {
                this.SetField(ref this._Desc_aux_finca, value, "Desc_aux_finca");
            }
        }

        /// <summary>
        /// Fk_articulo_repartir has the same 22-character limit as Articulo.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(22)]
        public string Fk_articulo_repartir
        {
            get
            {
                return this._Fk_articulo_repartir;
            }
            set
            {
                this.SetField(ref this._Fk_articulo_repartir, value, "Fk_articulo_repartir");
            }
        }

        /// <summary>
        /// Km0 is a nullable bool; code that reads it must decide how to treat null, since null is
        /// neither true nor false.
        /// </summary>
        public Nullable<bool> Km0
        {
            get
            {
                return this._Km0;
            }
            set
            {
                this.SetField(ref this._Km0, value, "Km0");
            }
        }

        /// <summary>
        /// No range is enforced on Porcent_vitalis; any decimal value is stored as given.
        /// </summary>
        public Nullable<decimal> Porcent_vitalis
        {
            get
            {
                return this._Porcent_vitalis;
            }
            set
            {
                this.SetField(ref this._Porcent_vitalis, value, "Porcent_vitalis");
            }
        }

        /// <summary>
        /// Multiplo_vitalis is a short, so it is limited to -32,768 to 32,767.
        /// </summary>
        public Nullable<short> Multiplo_vitalis
        {
            get
            {
                return this._Multiplo_vitalis;
            }
            set
            {
                this.SetField(ref this._Multiplo_vitalis, value, "Multiplo_vitalis");
            }
        }

        /// <summary>
        /// Fk_serie_alb_venta allows 4 characters, fewer than Serie's 6, so a 5- or 6-character
        /// Serie value placed here would fail validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string Fk_serie_alb_venta
        {
            get
            {
                return this._Fk_serie_alb_venta;
            }
            set
            {
                this.SetField(ref this._Fk_serie_alb_venta, value, "Fk_serie_alb_venta");
            }
        }

        /// <summary>
        /// Fk_numero_alb_venta is nullable, and nothing here checks that it and Fk_serie_alb_venta
        /// are set together.
        /// </summary>
        public Nullable<long> Fk_numero_alb_venta
        {
            get
            {
                return this._Fk_numero_alb_venta;
            }
            set
            {
                this.SetField(ref this._Fk_numero_alb_venta, value, "Fk_numero_alb_venta");
            }
        }
    }
    
    /// <summary>
    /// Holds a row that carries the same Serie, Numero and Linea types as Alb_liq_linDto, plus a
    /// Persona, a Particion value, quantities and corrected quantities; like the other classes, it
    /// only stores what it is given.
    /// </summary>
    public class Alb_liq_lin_partDto : DtoBase
    {

        private string _Serie;

        private long _Numero;

        private short _Linea;

        private string _Persona;

        private Nullable<decimal> _Particion;

        private Nullable<decimal> _Cantidad_bruta;

        private Nullable<decimal> _Cantidad_neta;

        /// <summary>
        /// _Liquidat is non-nullable, so an unset row reads as false.
        /// </summary>
        private bool _Liquidat;

        private Nullable<decimal> _Cantidad_bruta_corregida;

        private Nullable<decimal> _Cantidad_neta_corregida;

        private Nullable<int> _Fk_buzon_documentos;

        [System.ComponentModel.DataAnnotations.StringLengthAttribute(6)]
        public string Serie
        {
            get
            {
                return this._Serie;
            }
            set
            {
                this.SetField(ref this._Serie, value, "Serie");
            }
        }

        public long Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                this.SetField(ref this._Numero, value, "Numero");
            }
        }

        /// <summary>
        /// Linea is a short here as well, so no conversion is needed when it is matched against
        /// Alb_liq_linDto.Linea.
        /// </summary>
        public short Linea
        {
            get
            {
                return this._Linea;
            }
            set
            {
                this.SetField(ref this._Linea, value, "Linea");
            }
        }

        /// <summary>
        /// Persona allows 15 characters, the same as CopagesDto.Fk_persona.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string Persona
        {
            get
            {
                return this._Persona;
            }
            set
            {
                this.SetField(ref this._Persona, value, "Persona");
            }
        }

        /// <summary>
        /// Particion is stored as given; no quantity in this class is computed from it.
        /// </summary>
        public Nullable<decimal> Particion
        {
            get
            {
                return this._Particion;
            }
            set
            {
                this.SetField(ref this._Particion, value, "Particion");
            }
        }

        /// <summary>
        /// Cantidad_bruta and Cantidad_neta here are this row's own values, separate from the
        /// properties of the same name on Alb_liq_linDto.
        /// </summary>
        public Nullable<decimal> Cantidad_bruta
        {
            get
            {
                return this._Cantidad_bruta;
            }
            set
            {
                this.SetField(ref this._Cantidad_bruta, value, "Cantidad_bruta");
            }
        }

        public Nullable<decimal> Cantidad_neta
        {
            get
            {
                return this._Cantidad_neta;
            }
            set
            {
                this.SetField(ref this._Cantidad_neta, value, "Cantidad_neta");
            }
        }

        public bool Liquidat
        {
            get
            {
                return this._Liquidat;
            }
            set
            {
                this.SetField(ref this._Liquidat, value, "Liquidat");
            }
        }

        /// <summary>
        /// The corregida quantities are held beside the uncorrected ones, and setting one does not
        /// change the other.
        /// </summary>
        public Nullable<decimal> Cantidad_bruta_corregida
        {
            get
            {
                return this._Cantidad_bruta_corregida;
            }
            set
            {
                this.SetField(ref this._Cantidad_bruta_corregida, value, "Cantidad_bruta_corregida");
            }
        }

        public Nullable<decimal> Cantidad_neta_corregida
        {
            get
            {
                return this._Cantidad_neta_corregida;
            }
            set
            {
                this.SetField(ref this._Cantidad_neta_corregida, value, "Cantidad_neta_corregida");
            }
        }

        /// <summary>
        /// Fk_buzon_documentos is a nullable int and stays null when no value is assigned.
        /// </summary>
        public Nullable<int> Fk_buzon_documentos
        {
            get
            {
                return this._Fk_buzon_documentos;
            }
            set
            {
                this.SetField(ref this._Fk_buzon_documentos, value, "Fk_buzon_documentos");
            }
        }
    }
    
    /// <summary>
    /// Holds a record with a Guid Id, a Fk_serie/Numero pair, user and date fields, a nullable
    /// Estado byte, and Fk_articulo_procesar, Fk_almacen_procesar, Lote_procesar and
    /// Cantidad_procesar with two proposed lot values; every member is a stored value.
    /// </summary>
    public class CopagesDto : DtoBase
    {

        /// <summary>
        /// _Id is a non-nullable Guid, whereas _Fk_calidad below is a nullable Guid that may be
        /// absent.
        /// </summary>
        private System.Guid _Id;

        private string _Fk_serie;

        private long _Numero;

        /// <summary>
        /// The date fields are nullable and stay null until assigned.
        /// </summary>
        private Nullable<System.DateTime> _Fecha;

        private string _Observaciones;

        private int _Fk_centro;

        private string _Usuario_creacion;

        private Nullable<System.DateTime> _Fecha_creacion;

        private Nullable<System.Guid> _Fk_calidad;

        private Nullable<byte> _Estado;

        private string _Fk_maquina;

        private string _Fk_tipo_movimiento;

        private string _Usuario_propuesta;

        private string _Usuario_validacion;

        private string _Usuario_finalizacion;

        private Nullable<System.DateTime> _Fecha_propuesta;

        private Nullable<System.DateTime> _Fecha_validacion;

        private Nullable<System.DateTime> _Fecha_finalizacion;

        private string _Fk_persona;

        private string _Numero_doc_certificacion;

        private string _Fk_articulo_procesar;

        private string _Fk_almacen_procesar;

        private string _Lote_procesar;

        private Nullable<decimal> _Cantidad_procesar;

        private string _Lote_propuesto;

        private string _Lote_etiqueta_propuesto;

        /// <summary>
        /// Id is set from outside; nothing here generates it.
        /// </summary>
        public System.Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this.SetField(ref this._Id, value, "Id");
            }
        }

        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string Fk_serie
        {
            get
            {
                return this._Fk_serie;
            }
            set
            {
                this.SetField(ref this._Fk_serie, value, "Fk_serie");
            }
        }

        /// <summary>
        /// Numero is a non-nullable long and reads 0 until assigned.
        /// </summary>
        public long Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                this.SetField(ref this._Numero, value, "Numero");
            }
        }

        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return this._Fecha;
            }
            set
            {
                this.SetField(ref this._Fecha, value, "Fecha");
            }
        }

        /// <summary>
        /// Observaciones allows 500 characters here, half the 1000 allowed in Alb_liq_linDto.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string Observaciones
        {
            get
            {
                return this._Observaciones;
            }
            set
            {
                this.SetField(ref this._Observaciones, value, "Observaciones");
            }
        }

        /// <summary>
        /// Fk_centro is a non-nullable int, while Alb_liq_linDto.Centro_trabajo is a nullable long;
        /// moving a value from that one to this one needs a null check and a narrowing cast, and
        /// anything above 2,147,483,647 does not fit.
        /// </summary>
        public int Fk_centro
        {
            get
            {
                return this._Fk_centro;
            }
            set
            {
                this.SetField(ref this._Fk_centro, value, "Fk_centro");
            }
        }

        /// <summary>
        /// Usuario_creacion, Usuario_propuesta, Usuario_validacion and Usuario_finalizacion all
        /// allow 30 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string Usuario_creacion
        {
            get
            {
                return this._Usuario_creacion;
            }
            set
            {
                this.SetField(ref this._Usuario_creacion, value, "Usuario_creacion");
            }
        }

        /// <summary>
        /// Fecha_creacion is not filled automatically; it stays null until the caller sets it.
        /// </summary>
        public Nullable<System.DateTime> Fecha_creacion
        {
            get
            {
                return this._Fecha_creacion;
            }
            set
            {
                this.SetField(ref this._Fecha_creacion, value, "Fecha_creacion");
            }
        }

        /// <summary>
        /// Fk_calidad is a nullable Guid, so a record may carry no value for it.
        /// </summary>
        public Nullable<System.Guid> Fk_calidad
        {
            get
            {
                return this._Fk_calidad;
            }
            set
            {
                this.SetField(ref this._Fk_calidad, value, "Fk_calidad");
            }
        }

        /// <summary>
        /// Estado is a nullable byte, so it is null or 0 to 255; its values are not defined in this
        /// file.
        /// </summary>
        public Nullable<byte> Estado
        {
            get
            {
                return this._Estado;
            }
            set
            {
                this.SetField(ref this._Estado, value, "Estado");
            }
        }

        /// <summary>
        /// Fk_maquina allows 10 characters and Fk_tipo_movimiento allows 4.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string Fk_maquina
        {
            get
            {
                return this._Fk_maquina;
            }
            set
            {
                this.SetField(ref this._Fk_maquina, value, "Fk_maquina");
            }
        }

        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string Fk_tipo_movimiento
        {
            get
            {
                return this._Fk_tipo_movimiento;
            }
            set
            {
                this.SetField(ref this._Fk_tipo_movimiento, value, "Fk_tipo_movimiento");
            }
        }

        /// <summary>
        /// Each Usuario_ property has a Fecha_ property with the same suffix, but the two are set
        /// separately, so a user can be recorded without the date or the date without the user.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string Usuario_propuesta
        {
            get
            {
                return this._Usuario_propuesta;
            }
            set
            {
                this.SetField(ref this._Usuario_propuesta, value, "Usuario_propuesta");
            }
        }

        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string Usuario_validacion
        {
            get
            {
                return this._Usuario_validacion;
            }
            set
            {
                this.SetField(ref this._Usuario_validacion, value, "Usuario_validacion");
            }
        }

        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string Usuario_finalizacion
        {
            get
            {
                return this._Usuario_finalizacion;
            }
            set
            {
                this.SetField(ref this._Usuario_finalizacion, value, "Usuario_finalizacion");
            }
        }

        /// <summary>
        /// Fecha_propuesta, Fecha_validacion and Fecha_finalizacion are independent; nothing here
        /// checks that they come in that order.
        /// </summary>
        public Nullable<System.DateTime> Fecha_propuesta
        {
            get
            {
                return this._Fecha_propuesta;
            }
            set
            {
                this.SetField(ref this._Fecha_propuesta, value, "Fecha_propuesta");
            }
        }

        public Nullable<System.DateTime> Fecha_validacion
        {
            get
            {
                return this._Fecha_validacion;
            }
            set
            {
                this.SetField(ref this._Fecha_validacion, value, "Fecha_validacion");
            }
        }

        public Nullable<System.DateTime> Fecha_finalizacion
        {
            get
            {
                return this._Fecha_finalizacion;
            }
            set
            {
                this.SetField(ref this._Fecha_finalizacion, value, "Fecha_finalizacion");
            }
        }

        /// <summary>
        /// Fk_persona has the same 15-character limit as Alb_liq_lin_partDto.Persona.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string Fk_persona
        {
            get
            {
                return this._Fk_persona;
            }
            set
            {
                this.SetField(ref this._Fk_persona, value, "Fk_persona");
            }
        }

        /// <summary>
        /// Numero_doc_certificacion is a string of up to 20 characters, not a number, so its value
        /// is kept exactly as written.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string Numero_doc_certificacion
        {
            get
            {
                return this._Numero_doc_certificacion;
            }
            set
            {
                this.SetField(ref this._Numero_doc_certificacion, value, "Numero_doc_certificacion");
            }
        }

        /// <summary>
        /// Fk_articulo_procesar allows 22 characters, the same as Alb_liq_linDto.Articulo.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(22)]
        public string Fk_articulo_procesar
        {
            get
            {
                return this._Fk_articulo_procesar;
            }
            set
            {
                this.SetField(ref this._Fk_articulo_procesar, value, "Fk_articulo_procesar");
            }
        }

        /// <summary>
        /// Fk_almacen_procesar allows 15 characters, like Alb_liq_linDto.Almacen.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string Fk_almacen_procesar
        {
            get
            {
                return this._Fk_almacen_procesar;
            }
            set
            {
                this.SetField(ref this._Fk_almacen_procesar, value, "Fk_almacen_procesar");
            }
        }

        /// <summary>
        /// Lote_procesar allows 20 characters, like Alb_liq_linDto.Lote.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string Lote_procesar
        {
            get
            {
                return this._Lote_procesar;
            }
            set
            {
                this.SetField(ref this._Lote_procesar, value, "Lote_procesar");
            }
        }

        /// <summary>
        /// Cantidad_procesar is a nullable decimal; no check here ties it to any other quantity.
        /// </summary>
        public Nullable<decimal> Cantidad_procesar
        {
            get
            {
                return this._Cantidad_procesar;
            }
            set
            {
                this.SetField(ref this._Cantidad_procesar, value, "Cantidad_procesar");
            }
        }

        /// <summary>
        /// Lote_propuesto and Lote_etiqueta_propuesto are separate 20-character values, and setting
        /// one does not fill the other.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string Lote_propuesto
        {
            get
            {
                return this._Lote_propuesto;
            }
            set
            {
                this.SetField(ref this._Lote_propuesto, value, "Lote_propuesto");
            }
        }

        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string Lote_etiqueta_propuesto
        {
            get
            {
                return this._Lote_etiqueta_propuesto;
            }
            set
            {
                this.SetField(ref this._Lote_etiqueta_propuesto, value, "Lote_etiqueta_propuesto");
            }
        }
    }
}
