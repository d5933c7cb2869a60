/*
 * Declares two DtoBase subclasses, DavDto and Dav_lineasDto, that share the private-field plus
 * SetField property pattern. Each class has an explicit empty parameterless constructor. DavDto
 * mixes two non-nullable members (Numero_referencia and Id) with many nullable dates and numbers
 * and strings of limited length. Dav_lineasDto carries line values plus a nullable Guid
 * Fk_cabecera. Neither class holds a reference to, or a collection of, the other, so any link
 * between instances exists only as Guid values the caller sets.
 */
using System;

using System.Text.Json.Serialization;

using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
	public class DavDto : DtoBase
	{
		/// <summary>
		/// Non-nullable long, so a new instance reads 0 and an unset reference cannot be told apart
		/// from an explicit zero.
		/// </summary>
		private long _Numero_referencia;

		public long Numero_referencia
		{
			get { return _Numero_referencia; }
			set { SetField(ref _Numero_referencia, value); }
		}

		private string _Usuario_creacion;

		[StringLength(20)]
		public string Usuario_creacion
		{
			get { return _Usuario_creacion; }
			set { SetField(ref _Usuario_creacion, value); }
		}

		private string _Usuario_modificacion;

		[StringLength(20)]
		public string Usuario_modificacion
		{
			get { return _Usuario_modificacion; }
			set { SetField(ref _Usuario_modificacion, value); }
		}

		/// <summary>
		/// Fecha_creacion and Fecha_modificacion are set separately, and no setter here checks
		/// their order or the DateTime Kind of either value.
		/// </summary>
		private DateTime? _Fecha_creacion;

		public DateTime? Fecha_creacion
		{
			get { return _Fecha_creacion; }
			set { SetField(ref _Fecha_creacion, value); }
		}

		private DateTime? _Fecha_modificacion;

		public DateTime? Fecha_modificacion
		{
			get { return _Fecha_modificacion; }
			set { SetField(ref _Fecha_modificacion, value); }
		}

		private DateTime? _Fecha_expedicion;

		public DateTime? Fecha_expedicion
		{
			get { return _Fecha_expedicion; }
			set { SetField(ref _Fecha_expedicion, value); }
		}

		/// <summary>
		/// Fk_centro_salida and Fk_empresa are int? keys, while Fk_destinatario and
		/// Fk_transportista are strings of up to 15 characters, so the keys differ in type.
		/// </summary>
		private int? _Fk_centro_salida;

		public int? Fk_centro_salida
		{
			get { return _Fk_centro_salida; }
			set { SetField(ref _Fk_centro_salida, value); }
		}

		private string _Fk_destinatario;

		[StringLength(15)]
		public string Fk_destinatario
		{
			get { return _Fk_destinatario; }
			set { SetField(ref _Fk_destinatario, value); }
		}

		private string _Fk_transportista;

		[StringLength(15)]
		public string Fk_transportista
		{
			get { return _Fk_transportista; }
			set { SetField(ref _Fk_transportista, value); }
		}

		private string _Indicaciones_transportista;

		[StringLength(500)]
		public string Indicaciones_transportista
		{
			get { return _Indicaciones_transportista; }
			set { SetField(ref _Indicaciones_transportista, value); }
		}

		private string _Lugar_de_entrega;

		[StringLength(500)]
		public string Lugar_de_entrega
		{
			get { return _Lugar_de_entrega; }
			set { SetField(ref _Lugar_de_entrega, value); }
		}

		private string _Autoridad_competente_lugar_salida;

		/// <summary>
		/// These 1000-character limits are the largest in the class, and they apply only when
		/// validation is run.
		/// </summary>
		[StringLength(1000)]
		public string Autoridad_competente_lugar_salida
		{
			get { return _Autoridad_competente_lugar_salida; }
			set { SetField(ref _Autoridad_competente_lugar_salida, value); }
		}

		private string _Datos_complementarios_ac;

		[StringLength(1000)]
		public string Datos_complementarios_ac
		{
			get { return _Datos_complementarios_ac; }
			set { SetField(ref _Datos_complementarios_ac, value); }
		}

		private string _Certificados;

		[StringLength(500)]
		public string Certificados
		{
			get { return _Certificados; }
			set { SetField(ref _Certificados, value); }
		}

		private string _Controles_ac;

		[StringLength(1000)]
		public string Controles_ac
		{
			get { return _Controles_ac; }
			set { SetField(ref _Controles_ac, value); }
		}

		private int? _Fk_empresa;

		public int? Fk_empresa
		{
			get { return _Fk_empresa; }
			set { SetField(ref _Fk_empresa, value); }
		}

		private string _Firma_nombre;

		[StringLength(100)]
		public string Firma_nombre
		{
			get { return _Firma_nombre; }
			set { SetField(ref _Firma_nombre, value); }
		}

		private DateTime? _Firma_fecha;

		public DateTime? Firma_fecha
		{
			get { return _Firma_fecha; }
			set { SetField(ref _Firma_fecha, value); }
		}

		private string _Firma_localidad;

		[StringLength(100)]
		public string Firma_localidad
		{
			get { return _Firma_localidad; }
			set { SetField(ref _Firma_localidad, value); }
		}

		private string _Autorizado_por;

		[StringLength(1000)]
		public string Autorizado_por
		{
			get { return _Autorizado_por; }
			set { SetField(ref _Autorizado_por, value); }
		}

		private string _Numero_autorizacion;

		[StringLength(100)]
		public string Numero_autorizacion
		{
			get { return _Numero_autorizacion; }
			set { SetField(ref _Numero_autorizacion, value); }
		}

		private string _Medio_transporte;

		[StringLength(100)]
		public string Medio_transporte
		{
			get { return _Medio_transporte; }
			set { SetField(ref _Medio_transporte, value); }
		}

		private string _Matricula;

		[StringLength(50)]
		public string Matricula
		{
			get { return _Matricula; }
			set { SetField(ref _Matricula, value); }
		}

		/// <summary>
		/// SerieTipoDoc, Serie_documento and Serie are three independent strings of at most 4
		/// characters, and assigning one never updates the others.
		/// </summary>
		private string _SerieTipoDoc;

		[StringLength(4)]
		public string SerieTipoDoc
		{
			get { return _SerieTipoDoc; }
			set { SetField(ref _SerieTipoDoc, value); }
		}

		private string _Serie_documento;

		[StringLength(4)]
		public string Serie_documento
		{
			get { return _Serie_documento; }
			set { SetField(ref _Serie_documento, value); }
		}

		/// <summary>
		/// Unlike Numero_referencia, Numero_documento is nullable, so null can mean no document
		/// number was set.
		/// </summary>
		private long? _Numero_documento;

		public long? Numero_documento
		{
			get { return _Numero_documento; }
			set { SetField(ref _Numero_documento, value); }
		}

		private string _Serie;

		[StringLength(4)]
		public string Serie
		{
			get { return _Serie; }
			set { SetField(ref _Serie, value); }
		}

		/// <summary>
		/// Declared last but behaves like the other Ids: a non-nullable Guid that reads Guid.Empty
		/// until set.
		/// </summary>
		private Guid _Id;

		public Guid Id
		{
			get { return _Id; }
			set { SetField(ref _Id, value); }
		}

		/// <summary>
		/// With no other constructor, this matches the implicit default one. Declaring it keeps a
		/// public parameterless constructor available if another constructor is ever added.
		/// </summary>
		public DavDto()
		{
		}
	}

	public class Dav_lineasDto : DtoBase
	{
		private Guid _Id;

		public Guid Id
		{
			get { return _Id; }
			set { SetField(ref _Id, value); }
		}

		/// <summary>
		/// This line number is an int?, whereas Copages_lineasDto uses short? for its Numero_linea,
		/// so copying values from this class into that one can overflow above 32767.
		/// </summary>
		private int? _Numero_linea;

		public int? Numero_linea
		{
			get { return _Numero_linea; }
			set { SetField(ref _Numero_linea, value); }
		}

		/// <summary>
		/// Uses the same 22-character limit as Fk_articulo in Copages_lineasDto, so values that
		/// pass validation in one also pass it in the other.
		/// </summary>
		private string _Fk_articulo;

		[StringLength(22)]
		public string Fk_articulo
		{
			get { return _Fk_articulo; }
			set { SetField(ref _Fk_articulo, value); }
		}

		private string _Articulo_descripcion;

		[StringLength(100)]
		public string Articulo_descripcion
		{
			get { return _Articulo_descripcion; }
			set { SetField(ref _Articulo_descripcion, value); }
		}

		private string _Lote;

		[StringLength(20)]
		public string Lote
		{
			get { return _Lote; }
			set { SetField(ref _Lote, value); }
		}

		private decimal? _Cantidad;

		public decimal? Cantidad
		{
			get { return _Cantidad; }
			set { SetField(ref _Cantidad, value); }
		}

		private string _Cosecha;

		[StringLength(50)]
		public string Cosecha
		{
			get { return _Cosecha; }
			set { SetField(ref _Cosecha, value); }
		}

		private decimal? _Grado;

		public decimal? Grado
		{
			get { return _Grado; }
			set { SetField(ref _Grado, value); }
		}

		private decimal? _Densidad;

		public decimal? Densidad
		{
			get { return _Densidad; }
			set { SetField(ref _Densidad, value); }
		}

		private string _Residuos;

		[StringLength(50)]
		public string Residuos
		{
			get { return _Residuos; }
			set { SetField(ref _Residuos, value); }
		}

		/// <summary>
		/// Fk_cabecera accepts null, so a line can exist without any Guid tying it to another
		/// record.
		/// </summary>
		private Guid? _Fk_cabecera;

		public Guid? Fk_cabecera
		{
			get { return _Fk_cabecera; }
			set { SetField(ref _Fk_cabecera, value); }
		}

		/// <summary>
		/// Holds a single string of up to 50 characters, whereas Copages_lineasDto keeps a
		/// List&lt;string&gt; in ListManipulaciones. These classes do not convert between the two
		/// forms.
		/// </summary>
		private string _Manipulacion;

		[StringLength(50)]
		public string Manipulacion
		{
			get { return _Manipulacion; }
			set { SetField(ref _Manipulacion, value); }
		}

		/// <summary>
		/// Explicitly declared like DavDto's constructor, so this class keeps a public
		/// parameterless constructor even if other constructors are added.
		/// </summary>
		public Dav_lineasDto()
		{
		}
	}

}
