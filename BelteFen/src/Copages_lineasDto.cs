/*
 * Holds one line record as properties on a DtoBase subclass. Each property is backed by a private
 * field and assigned through the inherited SetField, so every setter in this class writes through
 * that one base-class method. Most value properties are nullable, so null (a value never supplied)
 * stays distinct from zero or false. The line also owns a Repartos collection of
 * Copages_lineas_repartosDto items and a plain ListManipulaciones list of strings. The
 * StringLength attributes do not truncate or reject anything by themselves; they only take effect
 * when DataAnnotations validation is run over the object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using System.Text.Json.Serialization;

using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
	public class Copages_lineasDto : DtoBase
	{
		/// <summary>
		/// Id is a non-nullable Guid, so a new instance reads Guid.Empty until a value is assigned.
		/// </summary>
		private Guid _Id;

		public Guid Id
		{
			get { return _Id; }
			set { SetField(ref _Id, value); }
		}

		private Guid? _Fk_cabecera;

		public Guid? Fk_cabecera
		{
			get { return _Fk_cabecera; }
			set { SetField(ref _Fk_cabecera, value); }
		}

		private string _Fk_articulo;

		/// <summary>
		/// When validated, a value longer than 22 characters fails, while null passes because
		/// StringLength does not treat null as an error.
		/// </summary>
		[StringLength(22)]
		public string Fk_articulo
		{
			get { return _Fk_articulo; }
			set { SetField(ref _Fk_articulo, value); }
		}

		private string _Fk_almacen;

		[StringLength(15)]
		public string Fk_almacen
		{
			get { return _Fk_almacen; }
			set { SetField(ref _Fk_almacen, value); }
		}

		private string _E_S;

		/// <summary>
		/// Allows at most one character when validated, and an empty string is also valid because
		/// no minimum length is set.
		/// </summary>
		[StringLength(1)]
		public string E_S
		{
			get { return _E_S; }
			set { SetField(ref _E_S, value); }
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

		private string _Observaciones;

		[StringLength(500)]
		public string Observaciones
		{
			get { return _Observaciones; }
			set { SetField(ref _Observaciones, value); }
		}

		/// <summary>
		/// Numero_linea is a short, so its range tops out at 32767.
		/// </summary>
		private short? _Numero_linea;

		public short? Numero_linea
		{
			get { return _Numero_linea; }
			set { SetField(ref _Numero_linea, value); }
		}

		private Guid? _Fk_movimiento;

		public Guid? Fk_movimiento
		{
			get { return _Fk_movimiento; }
			set { SetField(ref _Fk_movimiento, value); }
		}

		/// <summary>
		/// The identifier contains a non-ASCII letter. System.Text.Json's default encoder writes
		/// that letter as an escape sequence in the JSON property name.
		/// </summary>
		private int? _Añada;

		public int? Añada
		{
			get { return _Añada; }
			set { SetField(ref _Añada, value); }
		}

		private string _Lote_etiqueta;

		[StringLength(20)]
		public string Lote_etiqueta
		{
			get { return _Lote_etiqueta; }
			set { SetField(ref _Lote_etiqueta, value); }
		}

		private Guid? _Fk_alb_liq_lin;

		public Guid? Fk_alb_liq_lin
		{
			get { return _Fk_alb_liq_lin; }
			set { SetField(ref _Fk_alb_liq_lin, value); }
		}

		private short? _Fk_motivo;

		public short? Fk_motivo
		{
			get { return _Fk_motivo; }
			set { SetField(ref _Fk_motivo, value); }
		}

		private decimal? _Pmp;

		public decimal? Pmp
		{
			get { return _Pmp; }
			set { SetField(ref _Pmp, value); }
		}

		private decimal? _Pmp_lote;

		public decimal? Pmp_lote
		{
			get { return _Pmp_lote; }
			set { SetField(ref _Pmp_lote, value); }
		}

		private string _Fk_cc;

		[StringLength(12)]
		public string Fk_cc
		{
			get { return _Fk_cc; }
			set { SetField(ref _Fk_cc, value); }
		}

		private decimal? _Precio;

		public decimal? Precio
		{
			get { return _Precio; }
			set { SetField(ref _Precio, value); }
		}

		private decimal? _Grado_oficial;

		public decimal? Grado_oficial
		{
			get { return _Grado_oficial; }
			set { SetField(ref _Grado_oficial, value); }
		}

		private decimal? _Grado;

		public decimal? Grado
		{
			get { return _Grado; }
			set { SetField(ref _Grado, value); }
		}

		/// <summary>
		/// Num_eti_desde and Num_eti_hasta are independent setters, and nothing in this class
		/// checks that one is not greater than the other.
		/// </summary>
		private long? _Num_eti_desde;

		public long? Num_eti_desde
		{
			get { return _Num_eti_desde; }
			set { SetField(ref _Num_eti_desde, value); }
		}

		private long? _Num_eti_hasta;

		public long? Num_eti_hasta
		{
			get { return _Num_eti_hasta; }
			set { SetField(ref _Num_eti_hasta, value); }
		}

		/// <summary>
		/// As a bool?, Forzar_precio has three states, and callers must treat null separately from
		/// false.
		/// </summary>
		private bool? _Forzar_precio;

		public bool? Forzar_precio
		{
			get { return _Forzar_precio; }
			set { SetField(ref _Forzar_precio, value); }
		}

		private DateTime? _Fecha_hora;

		public DateTime? Fecha_hora
		{
			get { return _Fecha_hora; }
			set { SetField(ref _Fecha_hora, value); }
		}

		/// <summary>
		/// Starts as an empty collection, so reading Repartos on a new instance yields no items
		/// rather than null.
		/// </summary>
		private ObservableCollection<Copages_lineas_repartosDto> _Repartos = new ObservableCollection<Copages_lineas_repartosDto>();

		public ObservableCollection<Copages_lineas_repartosDto> Repartos
		{
			get { return _Repartos; }
			// The incoming value is passed through the inherited AsObs, and AsObs's return value
			// is what SetField receives. Adding or removing items later changes the existing
			// collection without calling this setter, so those changes surface only through the
			// collection's own CollectionChanged event.
			set { SetField(ref _Repartos, AsObs(value)); }
		}

		private decimal? _Rendimiento;

		public decimal? Rendimiento
		{
			get { return _Rendimiento; }
			set { SetField(ref _Rendimiento, value); }
		}

		private string _Lote_ref_salida;

		[StringLength(20)]
		public string Lote_ref_salida
		{
			get { return _Lote_ref_salida; }
			set { SetField(ref _Lote_ref_salida, value); }
		}

		private string _Observaciones_mov;

		[StringLength(500)]
		public string Observaciones_mov
		{
			get { return _Observaciones_mov; }
			set { SetField(ref _Observaciones_mov, value); }
		}

		private int? _Bultos;

		public int? Bultos
		{
			get { return _Bultos; }
			set { SetField(ref _Bultos, value); }
		}

		private bool? _Aux_lote_bloqueado;

		public bool? Aux_lote_bloqueado
		{
			get { return _Aux_lote_bloqueado; }
			set { SetField(ref _Aux_lote_bloqueado, value); }
		}

		private DateTime? _Fecha_lote_lote;

		public DateTime? Fecha_lote_lote
		{
			get { return _Fecha_lote_lote; }
			set { SetField(ref _Fecha_lote_lote, value); }
		}

		private DateTime? _Fecha_caducidad_lote;

		public DateTime? Fecha_caducidad_lote
		{
			get { return _Fecha_caducidad_lote; }
			set { SetField(ref _Fecha_caducidad_lote, value); }
		}

		private DateTime? _Fecha_consumo_preferente_lote;

		public DateTime? Fecha_consumo_preferente_lote
		{
			get { return _Fecha_consumo_preferente_lote; }
			set { SetField(ref _Fecha_consumo_preferente_lote, value); }
		}

		private string _Aux_do_cualificacion_lote;

		public string Aux_do_cualificacion_lote
		{
			get { return _Aux_do_cualificacion_lote; }
			set { SetField(ref _Aux_do_cualificacion_lote, value); }
		}

		private decimal? _Aux_cantidad_neta;

		public decimal? Aux_cantidad_neta
		{
			get { return _Aux_cantidad_neta; }
			set { SetField(ref _Aux_cantidad_neta, value); }
		}

		private bool? _Articulo_automatico_prod_aceite;

		public bool? Articulo_automatico_prod_aceite
		{
			get { return _Articulo_automatico_prod_aceite; }
			set { SetField(ref _Articulo_automatico_prod_aceite, value); }
		}

		private DateTime? _Fecha_alta_lote;

		public DateTime? Fecha_alta_lote
		{
			get { return _Fecha_alta_lote; }
			set { SetField(ref _Fecha_alta_lote, value); }
		}

		private decimal? _Aux_porcentaje;

		public decimal? Aux_porcentaje
		{
			get { return _Aux_porcentaje; }
			set { SetField(ref _Aux_porcentaje, value); }
		}

		/// <summary>
		/// Unlike the other members, this is an auto-property that bypasses SetField.
		/// List&lt;string&gt; raises no change events, so edits to its contents are not reported
		/// anywhere.
		/// </summary>
		public List<string> ListManipulaciones { get; set; } = new List<string>();

		
	}

}
