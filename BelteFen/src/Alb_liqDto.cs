/*
 * Holds one record as a flat set of private backing fields. Each field has a public property whose
 * getter returns the field. Each setter passes the field by reference, the new value and the
 * property's name as a string literal to SetField<T>, inherited from DtoBase. No property touches
 * any field but its own, so values can be assigned in any order, and nothing here is derived or
 * cross-checked. String length limits are declared with DataAnnotations StringLength attributes,
 * which the setters do not enforce; they act only when DataAnnotations validation is run over the
 * object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	/// <summary>
	/// Every setter relies on DtoBase providing SetField&lt;T&gt;(ref T, T, string), so a change to
	/// that method's signature or behaviour reaches all properties of this class at once.
	/// </summary>
	public class Alb_liqDto : DtoBase
	{
		/// <summary>
		/// Each backing field is meant to be written through its property; assigning a field
		/// directly inside the class would bypass the SetField call that every setter makes.
		/// </summary>
		private string _Serie;
		private long _Numero;
		private int _Fk_seccion;
		private int _Fk_campaña;
		/// <summary>
		/// Non-nullable, so a new instance holds DateTime.MinValue here until Fecha is assigned,
		/// whereas the Nullable&lt;DateTime&gt; fields such as _Fecha_operacion start as null.
		/// </summary>
		private System.DateTime _Fecha;
		private Nullable<System.DateTime> _Fecha_operacion;
		/// <summary>
		/// Entry and exit times are stored as optional TimeSpan values, independent of each other
		/// and of the date fields.
		/// </summary>
		private Nullable<System.TimeSpan> _Hora_entrada;
		private Nullable<System.TimeSpan> _Hora_salida;
		private string _Portador_codigo;
		private string _Portador_nif;
		private string _Portador_nombre;
		private string _Matricula;
		private string _Serie_doc_origen;
		private string _Doc_origen;
		private string _Observaciones;
		private short _Tipo_liq;
		private Nullable<int> _Centro;
		private string _Notas_internas;
		private Nullable<long> _Centro_trabajo;
		private string _Tarjeta_rvc_no_socios;
		private string _Aux_codigo;
		private Nullable<System.Guid> _Municipio_no_socios;
		private int _Fk_centro;
		private Nullable<System.DateTime> _Fecha_cierre_inv;
		private string _Fk_transportista;
		private string _Fk_corredor;
		/// <summary>
		/// Held as a reference to an array, so more than one owner can end up sharing the same
		/// bytes.
		/// </summary>
		private byte[] _Bloqueo;
		/// <summary>
		/// Non-nullable, unlike _Municipio_no_socios, so this field always carries some Guid value
		/// even on a new instance.
		/// </summary>
		private System.Guid _Id;
		private Nullable<System.DateTime> _Fecha_actualizacion_externa;
		private string _Socio2_codigo;
		private Nullable<int> _Safata;
		private Nullable<short> _Vector;
		private Nullable<System.DateTime> _Fecha_safata;
		private string _Su_referencia;
		private Nullable<System.DateTime> _Fecha_validacion;
		private string _Usuario_validacion;
		private Nullable<System.DateTime> _Fecha_actualizacion_internet;
		private Nullable<System.DateTime> _Fecha_consolidacion_inventario;
		private Nullable<System.DateTime> _Fecha_cerrado;
		private Nullable<bool> _Visto_web;
		/// <summary>
		/// A byte holds only 0 to 255, so any code assigning wider integer codes must cast and
		/// risks losing the high bits.
		/// </summary>
		private byte _Tipo;
		private string _Fk_serie_padre;
		private Nullable<long> _Fk_numero_padre;
		private Nullable<System.DateTime> _Fecha_validacion_cooperativa;
		private string _Fk_serie_variedad_pri;
		private Nullable<long> _Fk_numero_variedad_pri;
		private string _Fk_serie_variedad_ori;
		private Nullable<long> _Fk_numero_variedad_ori;
		private Nullable<int> _Fk_empresa;
		private string _Usuario_creacion;
		private string _Usuario_modificacion;
		private Nullable<System.DateTime> _Fecha_creacion;
		private Nullable<System.DateTime> _Fecha_modificacion;
		private string _Serie_safata;
		private Nullable<bool> _Bascula;
		private string _Tipo_doc_asociado;
		private string _Serie_doc_asociado;
		private Nullable<long> _Numero_doc_asociado;
		private string _Id_filtro;
		private string _Fk_serie_liq_def;
		private Nullable<long> _Fk_numero_liq_def;
		private Nullable<bool> _Provisional;
		private string _Volante_eco;
		private string _Volante_otros;
		private Nullable<bool> _No_requiere_rend;
		private Nullable<bool> _Contrato;
		private string _Matricula2;
		private byte _Estado_desglose_albaranes;
		private string _Replica_serie;
		private Nullable<long> _Replica_numero;
		private string _Socio_doc_origen;
		private string _Asociacion_compra;
		private string _Venta_deposito_serie;
		private Nullable<int> _Venta_deposito_numero;
		private string _Venta_deposito_seccion_albaran;
		private Nullable<int> _Venta_deposito_numero_albaran;
		private Nullable<short> _Venta_deposito_numero_linea_albaran;
		private Nullable<System.DateTime> _Venta_deposito_fecha_almacen;
		private Nullable<bool> _Venta_deposito_almacen;
		private string _Numero_EMCS;
		private string _Id_gen_otra_empresa;
		/// <summary>
		/// Nullable decimal, so "no price" (null) is distinct from a price of zero.
		/// </summary>
		private Nullable<decimal> _Precio_transportista;
		private byte _Estado;
		private string _Usuario_anulacion;
		private Nullable<System.DateTime> _Fecha_anulacion;
		private string _Precintos;
		private Nullable<bool> _Repartido;
		private Nullable<int> _Fk_buzon_documentos;
		private string _Analizador_ticket;
		private string _Fk_socio_primer_grado;
		private Nullable<int> _Fk_marca;

		/// <summary>
		/// Declares a maximum of 6 characters. A 7-character string is still stored by the setter
		/// and is rejected only when validation runs. A null value passes StringLength validation,
		/// so this attribute does not make Serie required.
		/// </summary>
		[StringLength(6)]
		public string Serie
		{
			get { return _Serie; }
			// The name is passed as a plain literal, not nameof, so renaming the property leaves
			// "Serie" unchanged unless the literal is edited too; the same applies to every setter
			// below.
			set { SetField<string>(ref _Serie, value, "Serie"); }
		}

		/// <summary>
		/// A long, so the number can exceed the int range used by Fk_seccion and Fk_campaña.
		/// </summary>
		public long Numero
		{
			get { return _Numero; }
			set { SetField<long>(ref _Numero, value, "Numero"); }
		}

		public int Fk_seccion
		{
			get { return _Fk_seccion; }
			set { SetField<int>(ref _Fk_seccion, value, "Fk_seccion"); }
		}

		/// <summary>
		/// C# allows the ñ in this identifier, and the literal in the setter repeats it. Code that
		/// looks the property up by name must use the same character, or it will not match.
		/// </summary>
		public int Fk_campaña
		{
			get { return _Fk_campaña; }
			set { SetField<int>(ref _Fk_campaña, value, "Fk_campaña"); }
		}

		public System.DateTime Fecha
		{
			get { return _Fecha; }
			set { SetField<System.DateTime>(ref _Fecha, value, "Fecha"); }
		}

		public Nullable<System.DateTime> Fecha_operacion
		{
			get { return _Fecha_operacion; }
			set { SetField<Nullable<System.DateTime>>(ref _Fecha_operacion, value, "Fecha_operacion"); }
		}

		/// <summary>
		/// Hora_entrada and Hora_salida are set separately, and no code here relates one to the
		/// other, for example by ordering.
		/// </summary>
		public Nullable<System.TimeSpan> Hora_entrada
		{
			get { return _Hora_entrada; }
			set { SetField<Nullable<System.TimeSpan>>(ref _Hora_entrada, value, "Hora_entrada"); }
		}

		public Nullable<System.TimeSpan> Hora_salida
		{
			get { return _Hora_salida; }
			set { SetField<Nullable<System.TimeSpan>>(ref _Hora_salida, value, "Hora_salida"); }
		}

		/// <summary>
		/// The three Portador_* strings have separate limits, 15, 15 and 100 characters, and each
		/// is validated on its own.
		/// </summary>
		[StringLength(15)]
		public string Portador_codigo
		{
			get { return _Portador_codigo; }
			set { SetField<string>(ref _Portador_codigo, value, "Portador_codigo"); }
		}

		[StringLength(15)]
		public string Portador_nif
		{
			get { return _Portador_nif; }
			set { SetField<string>(ref _Portador_nif, value, "Portador_nif"); }
		}

		[StringLength(100)]
		public string Portador_nombre
		{
			get { return _Portador_nombre; }
			set { SetField<string>(ref _Portador_nombre, value, "Portador_nombre"); }
		}

		[StringLength(40)]
		public string Matricula
		{
			get { return _Matricula; }
			set { SetField<string>(ref _Matricula, value, "Matricula"); }
		}

		[StringLength(10)]
		public string Serie_doc_origen
		{
			get { return _Serie_doc_origen; }
			set { SetField<string>(ref _Serie_doc_origen, value, "Serie_doc_origen"); }
		}

		[StringLength(20)]
		public string Doc_origen
		{
			get { return _Doc_origen; }
			set { SetField<string>(ref _Doc_origen, value, "Doc_origen"); }
		}

		/// <summary>
		/// Observaciones and Notas_internas share the 1000-character limit, the largest declared in
		/// this class.
		/// </summary>
		[StringLength(1000)]
		public string Observaciones
		{
			get { return _Observaciones; }
			set { SetField<string>(ref _Observaciones, value, "Observaciones"); }
		}

		/// <summary>
		/// A short, so the allowed values run from -32768 to 32767, and unlike most numeric
		/// properties here it cannot be null.
		/// </summary>
		public short Tipo_liq
		{
			get { return _Tipo_liq; }
			set { SetField<short>(ref _Tipo_liq, value, "Tipo_liq"); }
		}

		public Nullable<int> Centro
		{
			get { return _Centro; }
			set { SetField<Nullable<int>>(ref _Centro, value, "Centro"); }
		}

		[StringLength(1000)]
		public string Notas_internas
		{
			get { return _Notas_internas; }
			set { SetField<string>(ref _Notas_internas, value, "Notas_internas"); }
		}

		public Nullable<long> Centro_trabajo
		{
			get { return _Centro_trabajo; }
			set { SetField<Nullable<long>>(ref _Centro_trabajo, value, "Centro_trabajo"); }
		}

		[StringLength(16)]
		public string Tarjeta_rvc_no_socios
		{
			get { return _Tarjeta_rvc_no_socios; }
			set { SetField<string>(ref _Tarjeta_rvc_no_socios, value, "Tarjeta_rvc_no_socios"); }
		}

		[StringLength(40)]
		public string Aux_codigo
		{
			get { return _Aux_codigo; }
			set { SetField<string>(ref _Aux_codigo, value, "Aux_codigo"); }
		}

		public Nullable<System.Guid> Municipio_no_socios
		{
			get { return _Municipio_no_socios; }
			set { SetField<Nullable<System.Guid>>(ref _Municipio_no_socios, value, "Municipio_no_socios"); }
		}

		/// <summary>
		/// Unlike the nullable Centro above, Fk_centro is a plain int, so it defaults to 0 rather
		/// than null when unset.
		/// </summary>
		public int Fk_centro
		{
			get { return _Fk_centro; }
			set { SetField<int>(ref _Fk_centro, value, "Fk_centro"); }
		}

		public Nullable<System.DateTime> Fecha_cierre_inv
		{
			get { return _Fecha_cierre_inv; }
			set { SetField<Nullable<System.DateTime>>(ref _Fecha_cierre_inv, value, "Fecha_cierre_inv"); }
		}

		[StringLength(15)]
		public string Fk_transportista
		{
			get { return _Fk_transportista; }
			set { SetField<string>(ref _Fk_transportista, value, "Fk_transportista"); }
		}

		[StringLength(15)]
		public string Fk_corredor
		{
			get { return _Fk_corredor; }
			set { SetField<string>(ref _Fk_corredor, value, "Fk_corredor"); }
		}

		/// <summary>
		/// The getter hands back the stored array itself. A caller that changes its elements alters
		/// this object's state without going through SetField. Only assigning a different array, or
		/// null, passes through the setter.
		/// </summary>
		public byte[] Bloqueo
		{
			get { return _Bloqueo; }
			set { SetField<byte[]>(ref _Bloqueo, value, "Bloqueo"); }
		}

		/// <summary>
		/// Non-nullable Guid property; every instance exposes a value here whether or not one was
		/// ever assigned.
		/// </summary>
		public System.Guid Id
		{
			get { return _Id; }
			set { SetField<System.Guid>(ref _Id, value, "Id"); }
		}

		public Nullable<System.DateTime> Fecha_actualizacion_externa
		{
			get { return _Fecha_actualizacion_externa; }
			set { SetField<Nullable<System.DateTime>>(ref _Fecha_actualizacion_externa, value, "Fecha_actualizacion_externa"); }
		}

		/// <summary>
		/// At most 15 characters, the same limit as Portador_codigo and the Fk_transportista and
		/// Fk_corredor codes.
		/// </summary>
		[StringLength(15)]
		public string Socio2_codigo
		{
			get { return _Socio2_codigo; }
			set { SetField<string>(ref _Socio2_codigo, value, "Socio2_codigo"); }
		}

		public Nullable<int> Safata
		{
			get { return _Safata; }
			set { SetField<Nullable<int>>(ref _Safata, value, "Safata"); }
		}

		public Nullable<short> Vector
		{
			get { return _Vector; }
			set { SetField<Nullable<short>>(ref _Vector, value, "Vector"); }
		}

		public Nullable<System.DateTime> Fecha_safata
		{
			get { return _Fecha_safata; }
			set { SetField<Nullable<System.DateTime>>(ref _Fecha_safata, value, "Fecha_safata"); }
		}

		[StringLength(50)]
		public string Su_referencia
		{
			get { return _Su_referencia; }
			set { SetField<string>(ref _Su_referencia, value, "Su_referencia"); }
		}

		public Nullable<System.DateTime> Fecha_validacion
		{
			get { return _Fecha_validacion; }
			set { SetField<Nullable<System.DateTime>>(ref _Fecha_validacion, value, "Fecha_validacion"); }
		}

		[StringLength(30)]
		public string Usuario_validacion
		{
			get { return _Usuario_validacion; }
			set { SetField<string>(ref _Usuario_validacion, value, "Usuario_validacion"); }
		}

		public Nullable<System.DateTime> Fecha_actualizacion_internet
		{
			get { return _Fecha_actualizacion_internet; }
			set { SetField<Nullable<System.DateTime>>(ref _Fecha_actualizacion_internet, value, "Fecha_actualizacion_internet"); }
		}

		public Nullable<System.DateTime> Fecha_consolidacion_inventario
		{
			get { return _Fecha_consolidacion_inventario; }
			set { SetField<Nullable<System.DateTime>>(ref _Fecha_consolidacion_inventario, value, "Fecha_consolidacion_inventario"); }
		}

		public Nullable<System.DateTime> Fecha_cerrado
		{
			get { return _Fecha_cerrado; }
			set { SetField<Nullable<System.DateTime>>(ref _Fecha_cerrado, value, "Fecha_cerrado"); }
		}

		public Nullable<bool> Visto_web
		{
			get { return _Visto_web; }
			set { SetField<Nullable<bool>>(ref _Visto_web, value, "Visto_web"); }
		}

		public byte Tipo
		{
			get { return _Tipo; }
			set { SetField<byte>(ref _Tipo, value, "Tipo"); }
		}

		/// <summary>
		/// The padre reference is split into a series string of at most 6 characters and a nullable
		/// long number. Either half can be set or cleared without the other, so a caller may see a
		/// series with no number or the reverse.
		/// </summary>
		[StringLength(6)]
		public string Fk_serie_padre
		{
			get { return _Fk_serie_padre; }
			set { SetField<string>(ref _Fk_serie_padre, value, "Fk_serie_padre"); }
		}

		public Nullable<long> Fk_numero_padre
		{
			get { return _Fk_numero_padre; }
			set { SetField<Nullable<long>>(ref _Fk_numero_padre, value, "Fk_numero_padre"); }
		}

		public Nullable<System.DateTime> Fecha_validacion_cooperativa
		{
			get { return _Fecha_validacion_cooperativa; }
			set { SetField<Nullable<System.DateTime>>(ref _Fecha_validacion_cooperativa, value, "Fecha_validacion_cooperativa"); }
		}

		/// <summary>
		/// Same split as the padre pair: Fk_serie_variedad_pri with Fk_numero_variedad_pri, and
		/// Fk_serie_variedad_ori with Fk_numero_variedad_ori. Each half is assigned independently.
		/// </summary>
		[StringLength(6)]
		public string Fk_serie_variedad_pri
		{
			get { return _Fk_serie_variedad_pri; }
			set { SetField<string>(ref _Fk_serie_variedad_pri, value, "Fk_serie_variedad_pri"); }
		}

		public Nullable<long> Fk_numero_variedad_pri
		{
			get { return _Fk_numero_variedad_pri; }
			set { SetField<Nullable<long>>(ref _Fk_numero_variedad_pri, value, "Fk_numero_variedad_pri"); }
		}

		[StringLength(6)]
		public string Fk_serie_variedad_ori
		{
			get { return _Fk_serie_variedad_ori; }
			set { SetField<string>(ref _Fk_serie_variedad_ori, value, "Fk_serie_variedad_ori"); }
		}

		public Nullable<long> Fk_numero_variedad_ori
		{
			get { return _Fk_numero_variedad_ori; }
			set { SetField<Nullable<long>>(ref _Fk_numero_variedad_ori, value, "Fk_numero_variedad_ori"); }
		}

		public Nullable<int> Fk_empresa
		{
			get { return _Fk_empresa; }
			set { SetField<Nullable<int>>(ref _Fk_empresa, value, "Fk_empresa"); }
		}

		[StringLength(30)]
		public string Usuario_creacion
		{
			get { return _Usuario_creacion; }
			set { SetField<string>(ref _Usuario_creacion, value, "Usuario_creacion"); }
		}

		[StringLength(30)]
		public string Usuario_modificacion
		{
			get { return _Usuario_modificacion; }
			set { SetField<string>(ref _Usuario_modificacion, value, "Usuario_modificacion"); }
		}

		public Nullable<System.DateTime> Fecha_creacion
		{
			get { return _Fecha_creacion; }
			set { SetField<Nullable<System.DateTime>>(ref _Fecha_creacion, value, "Fecha_creacion"); }
		}

		public Nullable<System.DateTime> Fecha_modificacion
		{
			get { return _Fecha_modificacion; }
			set { SetField<Nullable<System.DateTime>>(ref _Fecha_modificacion, value, "Fecha_modificacion"); }
		}

		/// <summary>
		/// The limit here is 4 characters, shorter than the 6 allowed for Serie, so a value copied
		/// from Serie can fail validation on this property.
		/// </summary>
		[StringLength(4)]
		public string Serie_safata
		{
			get { return _Serie_safata; }
			set { SetField<string>(ref _Serie_safata, value, "Serie_safata"); }
		}

		public Nullable<bool> Bascula
		{
			get { return _Bascula; }
			set { SetField<Nullable<bool>>(ref _Bascula, value, "Bascula"); }
		}

		[StringLength(4)]
		public string Tipo_doc_asociado
		{
			get { return _Tipo_doc_asociado; }
			set { SetField<string>(ref _Tipo_doc_asociado, value, "Tipo_doc_asociado"); }
		}

		[StringLength(4)]
		public string Serie_doc_asociado
		{
			get { return _Serie_doc_asociado; }
			set { SetField<string>(ref _Serie_doc_asociado, value, "Serie_doc_asociado"); }
		}

		public Nullable<long> Numero_doc_asociado
		{
			get { return _Numero_doc_asociado; }
			set { SetField<Nullable<long>>(ref _Numero_doc_asociado, value, "Numero_doc_asociado"); }
		}

		/// <summary>
		/// The limit is 4 characters, like the other short series codes nearby; a five-character
		/// value is stored but fails validation.
		/// </summary>
		[StringLength(4)]
		public string Id_filtro
		{
			get { return _Id_filtro; }
			set { SetField<string>(ref _Id_filtro, value, "Id_filtro"); }
		}

		[StringLength(4)]
		public string Fk_serie_liq_def
		{
			get { return _Fk_serie_liq_def; }
			set { SetField<string>(ref _Fk_serie_liq_def, value, "Fk_serie_liq_def"); }
		}

		public Nullable<long> Fk_numero_liq_def
		{
			get { return _Fk_numero_liq_def; }
			set { SetField<Nullable<long>>(ref _Fk_numero_liq_def, value, "Fk_numero_liq_def"); }
		}

		/// <summary>
		/// Nullable bool, so the property has three states: true, false, and null for unset. Code
		/// testing it must decide how null is treated.
		/// </summary>
		public Nullable<bool> Provisional
		{
			get { return _Provisional; }
			set { SetField<Nullable<bool>>(ref _Provisional, value, "Provisional"); }
		}

		[StringLength(20)]
		public string Volante_eco
		{
			get { return _Volante_eco; }
			set { SetField<string>(ref _Volante_eco, value, "Volante_eco"); }
		}

		[StringLength(20)]
		public string Volante_otros
		{
			get { return _Volante_otros; }
			set { SetField<string>(ref _Volante_otros, value, "Volante_otros"); }
		}

		public Nullable<bool> No_requiere_rend
		{
			get { return _No_requiere_rend; }
			set { SetField<Nullable<bool>>(ref _No_requiere_rend, value, "No_requiere_rend"); }
		}

		public Nullable<bool> Contrato
		{
			get { return _Contrato; }
			set { SetField<Nullable<bool>>(ref _Contrato, value, "Contrato"); }
		}

		[StringLength(40)]
		public string Matricula2
		{
			get { return _Matricula2; }
			set { SetField<string>(ref _Matricula2, value, "Matricula2"); }
		}

		/// <summary>
		/// Non-nullable byte, so a new instance reports 0 until assigned. A range of 0 to 255 is
		/// all it can hold.
		/// </summary>
		public byte Estado_desglose_albaranes
		{
			get { return _Estado_desglose_albaranes; }
			set { SetField<byte>(ref _Estado_desglose_albaranes, value, "Estado_desglose_albaranes"); }
		}

		/// <summary>
		/// Replica_serie and Replica_numero form another series-plus-number pair, at most 6
		/// characters and a nullable long, set independently.
		/// </summary>
		[StringLength(6)]
		public string Replica_serie
		{
			get { return _Replica_serie; }
			set { SetField<string>(ref _Replica_serie, value, "Replica_serie"); }
		}

		public Nullable<long> Replica_numero
		{
			get { return _Replica_numero; }
			set { SetField<Nullable<long>>(ref _Replica_numero, value, "Replica_numero"); }
		}

		[StringLength(20)]
		public string Socio_doc_origen
		{
			get { return _Socio_doc_origen; }
			set { SetField<string>(ref _Socio_doc_origen, value, "Socio_doc_origen"); }
		}

		[StringLength(50)]
		public string Asociacion_compra
		{
			get { return _Asociacion_compra; }
			set { SetField<string>(ref _Asociacion_compra, value, "Asociacion_compra"); }
		}

		/// <summary>
		/// The Venta_deposito_* properties form a group of separate values: a 2-character series, a
		/// nullable int number, a 1-character section, a nullable int and a nullable short, then a
		/// date and a flag. No code here requires them to be filled together.
		/// </summary>
		[StringLength(2)]
		public string Venta_deposito_serie
		{
			get { return _Venta_deposito_serie; }
			set { SetField<string>(ref _Venta_deposito_serie, value, "Venta_deposito_serie"); }
		}

		public Nullable<int> Venta_deposito_numero
		{
			get { return _Venta_deposito_numero; }
			set { SetField<Nullable<int>>(ref _Venta_deposito_numero, value, "Venta_deposito_numero"); }
		}

		/// <summary>
		/// The limit is one character. Both a single character and the empty string pass
		/// validation, and a longer string is stored but rejected when validated.
		/// </summary>
		[StringLength(1)]
		public string Venta_deposito_seccion_albaran
		{
			get { return _Venta_deposito_seccion_albaran; }
			set { SetField<string>(ref _Venta_deposito_seccion_albaran, value, "Venta_deposito_seccion_albaran"); }
		}

		public Nullable<int> Venta_deposito_numero_albaran
		{
			get { return _Venta_deposito_numero_albaran; }
			set { SetField<Nullable<int>>(ref _Venta_deposito_numero_albaran, value, "Venta_deposito_numero_albaran"); }
		}

		/// <summary>
		/// Nullable short, so a line number above 32767 cannot be represented here.
		/// </summary>
		public Nullable<short> Venta_deposito_numero_linea_albaran
		{
			get { return _Venta_deposito_numero_linea_albaran; }
			set { SetField<Nullable<short>>(ref _Venta_deposito_numero_linea_albaran, value, "Venta_deposito_numero_linea_albaran"); }
		}

		public Nullable<System.DateTime> Venta_deposito_fecha_almacen
		{
			get { return _Venta_deposito_fecha_almacen; }
			set { SetField<Nullable<System.DateTime>>(ref _Venta_deposito_fecha_almacen, value, "Venta_deposito_fecha_almacen"); }
		}

		public Nullable<bool> Venta_deposito_almacen
		{
			get { return _Venta_deposito_almacen; }
			set { SetField<Nullable<bool>>(ref _Venta_deposito_almacen, value, "Venta_deposito_almacen"); }
		}

		[StringLength(30)]
		public string Numero_EMCS
		{
			get { return _Numero_EMCS; }
			set { SetField<string>(ref _Numero_EMCS, value, "Numero_EMCS"); }
		}

		[StringLength(50)]
		public string Id_gen_otra_empresa
		{
			get { return _Id_gen_otra_empresa; }
			set { SetField<string>(ref _Id_gen_otra_empresa, value, "Id_gen_otra_empresa"); }
		}

		/// <summary>
		/// Nullable&lt;decimal&gt; keeps exact decimal values, so an amount such as 12.35 is stored
		/// without binary rounding.
		/// </summary>
		public Nullable<decimal> Precio_transportista
		{
			get { return _Precio_transportista; }
			set { SetField<Nullable<decimal>>(ref _Precio_transportista, value, "Precio_transportista"); }
		}

		/// <summary>
		/// Non-nullable byte, so Estado is 0 on a new instance and can only hold 0 to 255.
		/// </summary>
		public byte Estado
		{
			get { return _Estado; }
			set { SetField<byte>(ref _Estado, value, "Estado"); }
		}

		/// <summary>
		/// Usuario_anulacion allows 50 characters, more than the 30 declared for Usuario_creacion,
		/// Usuario_modificacion and Usuario_validacion.
		/// </summary>
		[StringLength(50)]
		public string Usuario_anulacion
		{
			get { return _Usuario_anulacion; }
			set { SetField<string>(ref _Usuario_anulacion, value, "Usuario_anulacion"); }
		}

		public Nullable<System.DateTime> Fecha_anulacion
		{
			get { return _Fecha_anulacion; }
			set { SetField<Nullable<System.DateTime>>(ref _Fecha_anulacion, value, "Fecha_anulacion"); }
		}

		/// <summary>
		/// Precintos is a single string of at most 100 characters. Any list of values kept in it is
		/// held as one text value, not as separate items.
		/// </summary>
		[StringLength(100)]
		public string Precintos
		{
			get { return _Precintos; }
			set { SetField<string>(ref _Precintos, value, "Precintos"); }
		}

		public Nullable<bool> Repartido
		{
			get { return _Repartido; }
			set { SetField<Nullable<bool>>(ref _Repartido, value, "Repartido"); }
		}

		public Nullable<int> Fk_buzon_documentos
		{
			get { return _Fk_buzon_documentos; }
			set { SetField<Nullable<int>>(ref _Fk_buzon_documentos, value, "Fk_buzon_documentos"); }
		}

		[StringLength(50)]
		public string Analizador_ticket
		{
			get { return _Analizador_ticket; }
			set { SetField<string>(ref _Analizador_ticket, value, "Analizador_ticket"); }
		}

		/// <summary>
		/// At most 15 characters, the same limit used for the other code fields such as
		/// Fk_transportista and Fk_corredor.
		/// </summary>
		[StringLength(15)]
		public string Fk_socio_primer_grado
		{
			get { return _Fk_socio_primer_grado; }
			set { SetField<string>(ref _Fk_socio_primer_grado, value, "Fk_socio_primer_grado"); }
		}

		/// <summary>
		/// Last property. Like every other setter, it passes the field by reference together with
		/// the literal "Fk_marca", so a rename must update both.
		/// </summary>
		public Nullable<int> Fk_marca
		{
			get { return _Fk_marca; }
			set { SetField<Nullable<int>>(ref _Fk_marca, value, "Fk_marca"); }
		}
	}
}
