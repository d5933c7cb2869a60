namespace BelteFen
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Linq;
	using System.Runtime.CompilerServices;

	public class Doc_lineasDto : DtoBase
	{	
		private ArticuloDocDto _ArticuloEty;
		private List<ArticuloImpuestoDocDto> _Articulos_impuestosEty;
		private decimal? _Estoc;
		private bool _Aux_no_tocar_importe_final;
		private decimal? _Aux_precio_anterior;
		private decimal? _Aux_pvp_anterior;
		private string _UnidadArtDesc;
		private decimal? _CantidadOriginal;
		private string _FormatoPedDesc;
		private string _Gtin;
		private ICollection<Doc_lineas_impuestosDto> _Docs_lineas_impuestos;
		private ICollection<Doc_lineas_lotesDto> _Docs_lineas_lotes;
		private ICollection<Doc_repartosDto> _Docs_repartos;
		private Guid _Id;
		private string _Serie;
		private long _Numero;
		private short _Linea;
		private string _Fk_articulo;
		private string _Articulo_descripcion;
		private bool _No_inventariable;
		private string _Fk_articulo_kit;
		private short? _Linea_kit;
		private decimal? _Precio_coste_articulo;
		private decimal? _Precio_bruto;
		private decimal? _Precio_neto;
		private decimal? _Bultos;
		private decimal? _Cantidad;
		private decimal? _Importe_bruto;
		private decimal? _Imp_dto_pp;
		private decimal? _Imp_dto_esp;
		private byte? _Tipo_calculo_dto1;
		private decimal? _Valor_dto1;
		private decimal? _Importe_dto1;
		private byte? _Tipo_calculo_dto2;
		private byte? _Aplicacion_dto2;
		private decimal? _Valor_dto2;
		private decimal? _Importe_dto2;
		private byte? _Tipo_calculo_comisiones;
		private byte? _Tipo_calculo_comision2;
		private byte? _Tipo_calculo_comision3;
		private byte? _Tipo_calculo_comision4;
		private byte? _Tipo_calculo_comision5;
		private decimal? _Valor_comision1;
		private decimal? _Importe_comision1;
		private decimal? _Valor_comision2;
		private decimal? _Importe_comision2;
		private decimal? _Valor_comision3;
		private decimal? _Importe_comision3;
		private decimal? _Valor_comision4;
		private decimal? _Importe_comision4;
		private decimal? _Valor_comision5;
		private decimal? _Importe_comision5;
		private decimal? _Importe_base;
		private bool _Comisiones_manual;
		private decimal? _Valor_iva;
		private decimal? _Importe_iva;
		private decimal? _Valor_recargo;
		private decimal? _Importe_recargo;
		private decimal? _Valor_irpf;
		private decimal? _Importe_irpf;
		private decimal? _Importe_otros_impuestos;
		private decimal? _Importe_total_linea;
		private int? _Centro_analitico1;
		private int? _Centro_analitico2;
		private short? _Codigo_iva;
		private byte? _Aplicacion_irpf;
		private string _Tipo_doc_asociado;
		private string _Serie_doc_asociado;
		private long? _Numero_doc_asociado;
		private Guid? _Id_doc_asociado;
		private decimal? _Cantidad_anulada;
		private bool _Anular_restante;
		private string _Observaciones;
		private short? _Orden;
		private byte _Tipo_linea;
		private string _Fk_cuenta_contable;
		private decimal? _Peso_bruto;
		private decimal? _Peso_neto;
		private string _Descripcion_dto1;
		private string _Descripcion_dto2;
		private bool _Promocion;
		private decimal? _PVP;
		private decimal? _PVTarifa;
		private decimal? _Importe_impuestos_incluidos;
		private decimal? _Importe_neto;
		private Guid? _Fk_expediente;
		private string _Serie_expediente;
		private long? _Numero_expediente;
		private bool _Tarifa_iva_incluido;
		private decimal? _Num_pales;
		private decimal? _Num_pisos_pale;
		private decimal? _Precio_tarifa;
		private decimal? _Precio_con_dtos_linea;
		private decimal? _Cantidad_por_bulto;
		private decimal? _Cantidad2;
		private decimal? _Precio2;
		private long? _Remesa_gasoil;
		private decimal? _Cantidad_con_Tara;
		private decimal? _Cantidad_tara;
		private string _Observaciones_internas;
		private string _SSCCs;
		private bool? _Automatica;
		private decimal? _Importe_base_incrementado;
		private string _Fk_ficha_tecnica;
		private string _Referencia;
		private string _Fk_tercero;
		private decimal? _Grado;
		private int? _Añada;
		private DateTime? _Fecha_entrega;
		private bool? _Autoconsumo0_excedido1;
		private string _Id_validacion1;
		private string _Id_validacion2;
		private string _Num_serie;
		private decimal? _Grado_oficial;
		private string _TinaAlmacenaje;
		private string _NumCualificacion;
		private byte? _SistemaExtraccion;
		private byte? _Procedencia;
		private bool? _OtrosBaixos;
		private bool? _OtrosOlivaMorta;
		private bool? _OtrosCorrecte;
		private string _Fk_articulo2;
		private TimeSpan? _Hora_entrega;
		private DateTime? _Fecha_confirmacion;
		private TimeSpan? _Hora_confirmacion;
		private short? _Fk_do;
		private long? _Num_eti_desde;
		private long? _Num_eti_hasta;
		private string _Fk_persona_tercero;
		private DateTime? _Anexo_x_listado;
		private decimal? _Precio_fac_venta;
		private decimal? _Margen_fac_venta;
		private decimal? _Aux_cantidad_asociada_lin;
		private decimal? _Aux_cantidad_anulada_lin;
		private decimal? _Aux_cantidad_pendiente_lin;
		private decimal? _Aux_cantidad_doc_asociado;
		private decimal? _Aux_cantidad_pendiente_doc_asociado;
		private Guid? _Aux_id_linea_relacion_origen;
		private string _Aux_tipo_relacion_origen;
		private string _Aux_doc_relacionado;
		private string _Aux_doc_rel_destino;
		private string _Id_finca;
		private decimal? _Lectura_anterior;
		private decimal? _Lectura_actual;
		private string _FS_Lote;
		private string _FS_Lote_etiqueta;
		private string _FS_Fk_almacen;
		private int? _FS_Fk_envase;
		private int? _FS_Numero_envases;
		private decimal? _FS_Pmp;
		private decimal? _FS_Pmp_lote;
		private decimal? _FS_Precio_coste_lote;
		private decimal? _FS_Valor_dto_esp;
		private bool? _FS_Lote_manual;
		private decimal? _FS_Valor_dto_monedero;
		private decimal? _FS_Importe_dto_monedero;

		public string Doc_asociado_descripcion
		{
			get
			{
				if (!string.IsNullOrEmpty(Tipo_doc_asociado))
				{
					return $"{Tipo_doc_asociado} -> {Serie_doc_asociado} - {Numero_doc_asociado}";
				}

				return null;
			}
		}

		/// <summary>
		/// Indica si la línea tiene un artículo y la ficha hidratada no coincide con él.
		/// </summary>
		public bool NecesitaHidratar()
		{
			return !string.IsNullOrEmpty(Fk_articulo)
				&& (ArticuloEty == null || ArticuloEty.Codigo != Fk_articulo);
		}

		// estado_inventario de la ficha: 1 = No Inventariable.
		private static bool FichaNoInventariable(ArticuloDocDto ficha)
			=> (int?)ficha?.Estado_inventario == 1;

		/// <summary>
		/// Aplica a la línea (ya hidratada, ArticuloEty coincide con Fk_articulo) el estado
		/// no-inventariable de su ficha: si la ficha tiene estado 1 se marca; si el artículo
		/// cambia a una ficha que no es 1 y la ficha anterior sí lo era, se desmarca.
		/// Sin ficha anterior (fichaAnterior == null) no se desmarca. Texto libre: no-op.
		/// </summary>
		/// <param name="fichaAnterior">Ficha de la versión previa de la línea (null si es nueva).</param>
		public void AplicaNoInventariableDeFicha(ArticuloDocDto fichaAnterior = null)
		{
			if (EsTexto || ArticuloEty == null || ArticuloEty.Codigo != Fk_articulo)
			{
				return;
			}

			if (FichaNoInventariable(ArticuloEty))
			{
				if (!No_inventariable)
				{
					No_inventariable = true;
				}
			}
			else if (No_inventariable && fichaAnterior != null
				&& fichaAnterior.Codigo != ArticuloEty.Codigo
				&& FichaNoInventariable(fichaAnterior)
				&& !EsCabeceraKit
				&& !EsComponenteKit)
			{
				// Se limpia cuando el nuevo artículo no es no-inventariable y la línea no pertenece a un kit.
				No_inventariable = false;
			}
		}

		/// <summary>
		/// Hidrata la ficha de impuesto (ImpuestoEty) de los impuestos del artículo y de la línea
		/// cuando falta o no coincide con su código.
		/// </summary>
		internal void HidrataImpuestosDeLinea(IDocDatos datos)
		{
			if (datos == null)
			{
				return;
			}

			if (Articulos_impuestosEty != null)
			{
				foreach (var imp in Articulos_impuestosEty)
				{
					if (imp.ImpuestoEty == null || imp.ImpuestoEty.Codigo != imp.Codigo_impuesto)
					{
						imp.ImpuestoEty = datos.GetImpuesto(imp.Codigo_impuesto);
					}
				}
			}

			foreach (var imp in Docs_lineas_impuestos)
			{
				if (imp.ImpuestoEty == null || imp.ImpuestoEty.Codigo != imp.Codigo_impuesto)
				{
					imp.ImpuestoEty = datos.GetImpuesto(imp.Codigo_impuesto);
				}
			}
		}

		private string _auxIncidencias;
		/// <summary>Errores detectados al validar esta línea.</summary>
		[System.Text.Json.Serialization.JsonIgnore]
		public string Aux_incidencias
		{
			get { return _auxIncidencias; }
			set
			{
				if (_auxIncidencias != value)
				{
					_auxIncidencias = value;
					OnPropertyChanged("Aux_incidencias");
					OnPropertyChanged("Tiene_incidencias");
				}
			}
		}

		/// <summary>Indica si la línea tiene incidencias.</summary>
		[System.Text.Json.Serialization.JsonIgnore]
		public bool Tiene_incidencias => !string.IsNullOrEmpty(_auxIncidencias);

		/// <summary>Texto libre: sin artículo, importes ni kit. Es la línea "comentario".</summary>
		[System.Text.Json.Serialization.JsonIgnore]
		public bool EsTexto => Tipo_linea == 1;

		/// <summary>Cabecera de kit: línea con artículo de kit cuyo Linea_kit coincide con su propia Linea.</summary>
		[System.Text.Json.Serialization.JsonIgnore]
		public bool EsCabeceraKit => !EsTexto && !string.IsNullOrEmpty(Fk_articulo_kit) && Linea_kit == Linea;

		/// <summary>Componente de kit: pertenece a un kit y no es su cabecera.</summary>
		[System.Text.Json.Serialization.JsonIgnore]
		public bool EsComponenteKit => !EsTexto && !string.IsNullOrEmpty(Fk_articulo_kit) && Linea_kit != null && Linea_kit != Linea;

		/// <summary>Fuerza a los observadores a releer los derivados de kit.</summary>
		public void NotificaCambioKit()
		{
			OnPropertyChanged(nameof(EsCabeceraKit));
			OnPropertyChanged(nameof(EsComponenteKit));
		}

		/// <summary>Convierte la línea en texto libre: limpia todos los campos de artículo, importes, kit, impuestos, lotes y repartos.</summary>
		public void ConvierteEnTexto()
		{
			Tipo_linea = 1;
			Fk_articulo = null; Articulo_descripcion = null; No_inventariable = false;
			Fk_articulo_kit = null; Linea_kit = null; ArticuloEty = null; Articulos_impuestosEty = null;
			Estoc = null; UnidadArtDesc = null; Gtin = null; FormatoPedDesc = null;
			Fk_ficha_tecnica = null; Referencia = null; SSCCs = null; Promocion = false; Automatica = null;
			Bultos = null; Cantidad = null; Cantidad_por_bulto = null; Cantidad2 = null; Cantidad_anulada = null; Anular_restante = false;
			Cantidad_con_Tara = null; Cantidad_tara = null; Num_pales = null; Num_pisos_pale = null; Remesa_gasoil = null;
			Peso_bruto = null; Peso_neto = null; CantidadOriginal = null;
			Precio_coste_articulo = null; Precio_bruto = null; Precio_neto = null; Precio_tarifa = null; Precio_con_dtos_linea = null; Precio2 = null; PVP = null; PVTarifa = null; Tarifa_iva_incluido = false;
			Tipo_calculo_dto1 = null; Valor_dto1 = null; Importe_dto1 = null; Descripcion_dto1 = null;
			Tipo_calculo_dto2 = null; Aplicacion_dto2 = null; Valor_dto2 = null; Importe_dto2 = null; Descripcion_dto2 = null;
			Imp_dto_pp = null; Imp_dto_esp = null;
			Tipo_calculo_comisiones = null; Tipo_calculo_comision2 = null; Tipo_calculo_comision3 = null; Tipo_calculo_comision4 = null; Tipo_calculo_comision5 = null;
			Valor_comision1 = null; Importe_comision1 = null; Valor_comision2 = null; Importe_comision2 = null; Valor_comision3 = null; Importe_comision3 = null; Valor_comision4 = null; Importe_comision4 = null; Valor_comision5 = null; Importe_comision5 = null; Comisiones_manual = false;
			Importe_bruto = null; Importe_neto = null; Importe_base = null; Importe_base_incrementado = null; Importe_impuestos_incluidos = null;
			Codigo_iva = null; Valor_iva = null; Importe_iva = null; Valor_recargo = null; Importe_recargo = null;
			Valor_irpf = null; Importe_irpf = null; Aplicacion_irpf = null; Importe_otros_impuestos = null; Importe_total_linea = null;
			Fk_cuenta_contable = null; Centro_analitico1 = null; Centro_analitico2 = null;
			Fk_expediente = null; Serie_expediente = null; Numero_expediente = null;
			Tipo_doc_asociado = null; Serie_doc_asociado = null; Numero_doc_asociado = null; Id_doc_asociado = null;
			Docs_lineas_impuestos.Clear(); Docs_lineas_lotes.Clear(); Docs_repartos.Clear();
			Aux_incidencias = null;
		}

		/// <summary>Convierte la línea de texto libre en línea de producto.</summary>
		public void ConvierteEnProducto()
		{
			Tipo_linea = 0;
		}

		[System.Text.Json.Serialization.JsonIgnore]
		public bool Tiene_multiples_lotes => Docs_lineas_lotes.Count > 1;

		// Único lote de la línea; null si no hay exactamente uno.
		private Doc_lineas_lotesDto LoteUnico => Docs_lineas_lotes.Count == 1 ? System.Linq.Enumerable.First(Docs_lineas_lotes) : null;

		private void EnganchaLotes()
		{
			if (_Docs_lineas_lotes is System.Collections.ObjectModel.ObservableCollection<Doc_lineas_lotesDto> oc)
			{
				oc.CollectionChanged += Lotes_CollectionChanged;
			}
		}

		private void DesenganchaLotes()
		{
			if (_Docs_lineas_lotes is System.Collections.ObjectModel.ObservableCollection<Doc_lineas_lotesDto> oc)
			{
				oc.CollectionChanged -= Lotes_CollectionChanged;
			}
		}

		private void Lotes_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			NotificaLotesCambiados();
		}

		/// <summary>Notifica el cambio de los derivados del lote único.</summary>
		public void NotificaLotesCambiados()
		{
			OnPropertyChanged(nameof(Almacen_unico));
			OnPropertyChanged(nameof(Lote_unico));
			OnPropertyChanged(nameof(Tiene_multiples_lotes));
		}

		[System.Text.Json.Serialization.JsonIgnore]
		public string Almacen_unico
		{
			get => LoteUnico?.Almacen;
			set
			{
				if (Tiene_multiples_lotes) return;
				var l = LoteUnico ?? (string.IsNullOrWhiteSpace(value) ? null : NuevoLoteDeLinea());
				if (l == null || l.Almacen == value) return;
				l.Almacen = value;
				LimpiaLoteSiVacio(l);
				OnPropertyChanged(nameof(Almacen_unico));
				OnPropertyChanged(nameof(Lote_unico));
			}
		}

		[System.Text.Json.Serialization.JsonIgnore]
		public string Lote_unico
		{
			get => LoteUnico?.Lote;
			set
			{
				if (Tiene_multiples_lotes) return;
				var l = LoteUnico ?? (string.IsNullOrWhiteSpace(value) ? null : NuevoLoteDeLinea());
				if (l == null || l.Lote == value) return;
				l.Lote = value ?? "";
				LimpiaLoteSiVacio(l);
				OnPropertyChanged(nameof(Lote_unico));
				OnPropertyChanged(nameof(Almacen_unico));
			}
		}

		private Doc_lineas_lotesDto NuevoLoteDeLinea()
		{
			var l = new Doc_lineas_lotesDto { Id = Guid.NewGuid(), fk_Id_linea = Id, Lote = "", Cantidad = Cantidad ?? 0 };
			Docs_lineas_lotes.Add(l);
			return l;
		}

		private void LimpiaLoteSiVacio(Doc_lineas_lotesDto lote)
		{
			if (string.IsNullOrWhiteSpace(lote.Lote) && string.IsNullOrWhiteSpace(lote.Almacen))
			{
				Docs_lineas_lotes.Remove(lote);
			}
		}

		/// <summary>Iguala la cantidad del lote único a la cantidad de la línea.</summary>
		public void SincronizaCantidadLoteUnico()
		{
			var l = LoteUnico;
			if (l != null)
			{
				l.Cantidad = Cantidad ?? 0;
			}
		}

		public ArticuloDocDto ArticuloEty 
		{
			get
			{
				return _ArticuloEty;
			}
			set
			{
				SetField(ref _ArticuloEty, value, "ArticuloEty") ;
			}
		}
		public List<ArticuloImpuestoDocDto> Articulos_impuestosEty 
		{
			get
			{
				return _Articulos_impuestosEty;
			}
			set
			{
				SetField(ref _Articulos_impuestosEty, value, "Articulos_impuestosEty") ;
			}
		}
		[System.Text.Json.Serialization.JsonIgnore]
		public decimal? ImporteImpuestosIncluidosMenosDescLinea 
		{
			get
			{
				return Importe_impuestos_incluidos - ((Importe_dto1 ?? 0) + (Importe_dto2 ?? 0));
			}
		}
		[System.Text.Json.Serialization.JsonIgnore]
		public decimal? Estoc 
		{
			get
			{
				return _Estoc;
			}
			set
			{
				SetField(ref _Estoc, value, "Estoc") ;
			}
		}
		[System.Text.Json.Serialization.JsonIgnore]
		public bool Aux_no_tocar_importe_final 
		{
			get
			{
				return _Aux_no_tocar_importe_final;
			}
			set
			{
				SetField(ref _Aux_no_tocar_importe_final, value, "Aux_no_tocar_importe_final") ;
			}
		}
		[System.Text.Json.Serialization.JsonIgnore]
		public decimal? Aux_precio_anterior 
		{
			get
			{
				return _Aux_precio_anterior;
			}
			set
			{
				SetField(ref _Aux_precio_anterior, value, "Aux_precio_anterior") ;
			}
		}
		[System.Text.Json.Serialization.JsonIgnore]
		public decimal? Aux_pvp_anterior 
		{
			get
			{
				return _Aux_pvp_anterior;
			}
			set
			{
				SetField(ref _Aux_pvp_anterior, value, "Aux_pvp_anterior") ;
			}
		}
		[System.Text.Json.Serialization.JsonIgnore]
		public string UnidadArtDesc 
		{
			get
			{
				return _UnidadArtDesc;
			}
			set
			{
				SetField(ref _UnidadArtDesc, value, "UnidadArtDesc") ;
			}
		}
		[System.Text.Json.Serialization.JsonIgnore]
		public decimal? TotalDto 
		{
			get
			{
				return Importe_dto1 + Importe_dto2;
			}
		}
		[System.Text.Json.Serialization.JsonIgnore]
		public decimal? CantidadOriginal 
		{
			get
			{
				return _CantidadOriginal;
			}
			set
			{
				SetField(ref _CantidadOriginal, value, "CantidadOriginal") ;
			}
		}
		[System.Text.Json.Serialization.JsonIgnore]
		public string FormatoPedDesc 
		{
			get
			{
				return _FormatoPedDesc;
			}
			set
			{
				SetField(ref _FormatoPedDesc, value, "FormatoPedDesc") ;
			}
		}
		[System.Text.Json.Serialization.JsonIgnore]
		public string Gtin 
		{
			get
			{
				return _Gtin;
			}
			set
			{
				SetField(ref _Gtin, value, "Gtin") ;
			}
		}
		[System.Text.Json.Serialization.JsonIgnore]
		public string StrDto 
		{
			get
			{
				string k = "";

				if (Tipo_calculo_dto1 != null)
					k = Tipo_calculo_dto1 == 0 ? " €" : " %";

				return $"{Math.Round(Valor_dto1 ?? 0, 2)}{k}";
			}
		}

		[System.Text.Json.Serialization.JsonIgnore]
		public string StrValor_dto_monedero
		{
			get
			{
				string k = "";

				if (Tipo_calculo_dto1 != null)
				{
					k = Tipo_calculo_dto1 == 0 ? " €" : " %";
				}

				return $"{Math.Round(FS_Valor_dto_monedero ?? 0, 2)}{k}";
			}
		}

		[System.Text.Json.Serialization.JsonIgnore]
		public decimal? PrecioNeto 
		{
			get {
				if (ExtensoresDto.Extensores.ToDecimal(Cantidad) != 0)
					return DraveFen.CoopFunciones.Redondear(RedondeoEnum.RedondeoNormal, ExtensoresDto.Extensores.ToDecimal(Importe_base) / ExtensoresDto.Extensores.ToDecimal(Cantidad), 6);
				return null;
			}
		}
		public void ActualizaImportes(bool Tarifa_iva_incluido, DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp, bool No_tocar_importe_final = false)
		{
			if (EsTexto) return; // Texto libre: sin importes que recalcular.

			ActualizaPreciosImportes(Tarifa_iva_incluido, DivisaEty, Dto_pp, Dto_esp, No_tocar_importe_final);
			ActualizaImporteRepartosSegunPorcentaje();
		}

		public void ActualizaPreciosImportes(bool Tarifa_iva_incluido,
			DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp, bool No_tocar_importe_final = false)
		{
			if (EsTexto)
			{
				return; // Texto libre: sin importes que recalcular.
			}

			Aux_no_tocar_importe_final = No_tocar_importe_final;
			this.Tarifa_iva_incluido = Tarifa_iva_incluido;

			if (DivisaEty == null)
			{
				DivisaEty = new DivisasDto { Decimales_precio = 6, Decimales_importes = 2, Decimales_total_doc = 2, Decimales_pvp = 2 };
			}

			if (ExtensoresDto.Extensores.ToBool(Tarifa_iva_incluido))
				ActualizaImportesFromPVP(DivisaEty, Dto_pp, Dto_esp);
			else
				ActualizaImportesFromPrecioBruto(DivisaEty, Dto_pp, Dto_esp);

			Aux_precio_anterior = Precio_bruto;
			Aux_pvp_anterior = PVP;
		}

		/// <summary>
		/// Cierra los importes de una línea manual: importe con impuestos y total de línea a partir
		/// de la base y los impuestos ya fijados, y reparte la base entre los repartos.
		/// </summary>
		public void CierraImportesManuales(DivisasDto DivisaEty)
		{
			if (EsTexto)
			{
				return; // Texto libre: sin importes que recalcular.
			}

			Importe_impuestos_incluidos = (Importe_base ?? 0) + (Importe_iva ?? 0);
			Importe_total_linea = (Importe_base ?? 0) + (Importe_iva ?? 0) + (Importe_recargo ?? 0) - (Importe_irpf ?? 0);
			ActualizaImporteRepartosSegunPorcentaje();
		}

		/// <summary>
		/// Cierra la línea a partir del neto y el pronto pago: bruto = neto, base = neto - dto. esp. - pronto pago;
		/// impuestos y total como en el cierre manual.
		/// </summary>
		/// <param name="netoTecleado">true: el usuario tecleó el neto y se recalculan desde él los precios y el PVP.</param>
		/// <returns>Aviso si el pronto pago no cabía en el neto y se ajustó; null si todo encajó.</returns>
		public string CierraNetoProntoPago(bool netoTecleado, DivisasDto DivisaEty)
		{
			if (EsTexto)
			{
				return null;
			}

			if (DivisaEty == null)
			{
				DivisaEty = new DivisasDto { Decimales_precio = 6, Decimales_importes = 2, Decimales_total_doc = 2, Decimales_pvp = 2 };
			}

			string aviso = null;

			// El pronto pago debe ir en el signo del neto y con valor absoluto <= al neto.
			// Si no encaja, se toma el bruto menos la base y el dto. esp. o, si tampoco encaja, 0, con aviso.
			decimal neto = Importe_neto ?? 0;
			if (!ProntoPagoValido(neto, Imp_dto_pp ?? 0))
			{
				aviso = "El pronto pago de la línea no puede ser mayor que su base antes de dto. PP ni de signo contrario.";
				Imp_dto_pp = ProntoPagoValido(neto, (Importe_bruto ?? 0) - (Importe_base ?? 0) - (Imp_dto_esp ?? 0))
					? (Importe_bruto ?? 0) - (Importe_base ?? 0) - (Imp_dto_esp ?? 0)
					: 0;
			}

			Importe_neto = neto;
			Importe_bruto = neto;
			Importe_base = neto - (Imp_dto_esp ?? 0) - (Imp_dto_pp ?? 0);

			if (netoTecleado && ExtensoresDto.Extensores.ToDecimal(Cantidad) != 0)
			{
				Precio_neto = Math.Round(neto / ExtensoresDto.Extensores.ToDecimal(Cantidad), 6, MidpointRounding.AwayFromZero);
				Precio_bruto = Precio_neto;
				PVP = ExtensoresDto.Extensores.Round((Precio_bruto * (1 + ExtensoresDto.Extensores.ToDecimal(Valor_iva) / 100)), DivisaEty.Decimales_pvp ?? 2);
				Aux_precio_anterior = Precio_bruto;
				Aux_pvp_anterior = PVP;
			}

			ActualizaImportesImpuestos(DivisaEty);

			Importe_impuestos_incluidos = (Importe_base ?? 0) + (Importe_iva ?? 0);
			Importe_total_linea = (Importe_base ?? 0) + (Importe_iva ?? 0) + (Importe_recargo ?? 0) - (Importe_irpf ?? 0);
			ActualizaImporteRepartosSegunPorcentaje();

			return aviso;
		}

		// El pronto pago tiene el signo del neto y |PP| <= |neto|.
		private static bool ProntoPagoValido(decimal neto, decimal prontoPago)
		{
			return neto >= 0 ? prontoPago >= 0 && prontoPago <= neto : prontoPago <= 0 && prontoPago >= neto;
		}

		/// <summary>
		/// Recalcula el importe de cada reparto a partir de la base de la línea y su porcentaje.
		/// </summary>
		public void ActualizaImporteRepartosSegunPorcentaje()
		{
			// Si un reparto lleva porcentaje cero y la base no lo es, se calcula su proporción actual sobre la base.
			foreach (Doc_repartosDto rep in Docs_repartos)
			{
				if (ExtensoresDto.Extensores.ToDecimal(rep.Porcentaje) == 0 && Importe_base != 0)
				{
					rep.Porcentaje = rep.importe * 100 / Importe_base;
				}
			}

			// Reparte la base según el porcentaje de cada reparto, agrupados por tipo de reparto, a 2 decimales.
			RepartosCalculo.RepartirPorPorcentaje(
				Docs_repartos,
				Importe_base,
				rep => rep.TipoRepartoParaAgrupar(),
				rep => rep.Porcentaje,
				(rep, imp) => rep.importe = imp,
				2);
		}

		private void ActualizaImportesFromPVP(DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp)
		{
			if (!Aux_no_tocar_importe_final || Importe_total_linea == null)
			{
				Importe_impuestos_incluidos = ExtensoresDto.Extensores.Round(PVP * Cantidad, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
			}
			else
			{
				Importe_impuestos_incluidos = Importe_total_linea;
			}

			// Descuentos y comisiones se calculan sobre el importe con impuestos; de él se deducen precios, base e impuestos.
			ActualizaImportesDescuentosYComisionesFromImporte(DivisaEty, Dto_pp, Dto_esp,
				Importe_impuestos_incluidos ?? 0);

			GetPrecioAndImporteBrutoFromPVP(DivisaEty);

			if (!Aux_no_tocar_importe_final || Importe_total_linea == null)
			{
				Importe_total_linea = Importe_impuestos_incluidos
							 - (Importe_dto1 ?? 0)
							 - (Importe_dto2 ?? 0)
							 - (Imp_dto_pp ?? 0)
							 - (Imp_dto_esp ?? 0)
							 + (Importe_recargo ?? 0)
							 - (Importe_irpf ?? 0);
			}
		}

		// Del PVP salen el precio neto y el precio bruto (PVP sin IVA). Del importe con impuestos menos los
		// descuentos salen la base (sin IVA) y el IVA; el recargo y el IRPF se calculan desde la base.
		private void GetPrecioAndImporteBrutoFromPVP(DivisasDto DivisaEty)
		{
			// Sin valor, el IVA vale 0 ya para los precios y la base.
			if (Valor_iva == null) Valor_iva = 0;
			decimal? divisor = (1 + Valor_iva / 100);

			Precio_neto = Precio_bruto = ExtensoresDto.Extensores.Round(PVP / divisor, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_precio));

			decimal? importeSinDtos = Importe_impuestos_incluidos - (Importe_dto1 ?? 0) - (Importe_dto2 ?? 0) - (Imp_dto_pp ?? 0) - (Imp_dto_esp ?? 0);

			Importe_base = Importe_neto = Importe_bruto = ExtensoresDto.Extensores.Round(importeSinDtos / divisor, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));

			// Sin valor, los porcentajes de impuestos valen 0.
			if (Valor_irpf == null) Valor_irpf = 0;
			if (Valor_recargo == null) Valor_recargo = 0;
			Importe_iva = importeSinDtos - Importe_base;
			Importe_recargo = ExtensoresDto.Extensores.Round(((Importe_base * Valor_recargo) / 100), ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
			ActualizaIrpf(DivisaEty);
		}

		public void ActualizaImportesFromPrecioBruto(DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp)
		{
			if (EsTexto)
			{
				return; // Texto libre: no tiene precio ni importes.
			}

			Precio_bruto = ExtensoresDto.Extensores.TruncateDecimal(Precio_bruto, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_precio)); // Truncado, no redondeado.

			Precio_neto = Precio_bruto;
			Importe_bruto = ExtensoresDto.Extensores.Round(Precio_neto * Cantidad, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));

			// Comisiones y descuentos se calculan sobre el importe bruto.
			ActualizaImportesDescuentosYComisionesFromImporte(DivisaEty, Dto_pp, Dto_esp, Importe_bruto ?? 0);

			Importe_neto = Importe_bruto - Importe_dto1 - Importe_dto2;
			Importe_base = Importe_neto - Imp_dto_esp - Imp_dto_pp;
			// Tras descontar los descuentos se calculan los impuestos sobre la base y se suman al total de la línea.
			ActualizaImportesImpuestos(DivisaEty);

			Importe_impuestos_incluidos = Importe_base + Importe_iva;
			Importe_total_linea = Importe_impuestos_incluidos + Importe_recargo - Importe_irpf;

			PVP = ExtensoresDto.Extensores.Round(Precio_bruto * (1 + ExtensoresDto.Extensores.ToDecimal(Valor_iva) / 100), ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_pvp));
		}

		private void ActualizaImportesImpuestos(DivisasDto DivisaEty)
		{
			const int f_100 = 100;

			if (Valor_iva == null)
				Valor_iva = 0;

			if (Valor_irpf == null)
				Valor_irpf = 0;

			if (Valor_recargo == null)
				Valor_recargo = 0;

			Importe_iva = ExtensoresDto.Extensores.Round(((Importe_base * Valor_iva) / f_100), ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));

			Importe_recargo = ExtensoresDto.Extensores.Round(((Importe_base * Valor_recargo) / f_100), ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));

			ActualizaIrpf(DivisaEty);
		}

		private void ActualizaIrpf(DivisasDto DivisaEty)
		{
			const int f_100 = 100;

			Importe_irpf = ExtensoresDto.Extensores.Round((((Aplicacion_irpf == 1 ? Importe_base : (Importe_base + Importe_iva)) * Valor_irpf) / f_100), ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
		}

		/// <summary>
		/// Calcula comisiones y descuentos de línea sobre el importe; el dto. especial se aplica sobre el importe
		/// menos los descuentos de línea y el pronto pago sobre lo que queda tras el dto. especial.
		/// </summary>
		private void ActualizaImportesDescuentosYComisionesFromImporte(DivisasDto DivisaEty, decimal? Dto_pp, decimal? Dto_esp, decimal importe)
		{
			const int f_100 = 100;

			// Comisiones: cada tramo se calcula sobre el importe recibido.
			var r1 = CalcularTramoComision(Valor_comision1, Tipo_calculo_comisiones, Cantidad, importe, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
			Valor_comision1 = r1.Valor; Importe_comision1 = r1.Importe;
			var r2 = CalcularTramoComision(Valor_comision2, Tipo_calculo_comision2, Cantidad, importe, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
			Valor_comision2 = r2.Valor; Importe_comision2 = r2.Importe;
			var r3 = CalcularTramoComision(Valor_comision3, Tipo_calculo_comision3, Cantidad, importe, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
			Valor_comision3 = r3.Valor; Importe_comision3 = r3.Importe;
			var r4 = CalcularTramoComision(Valor_comision4, Tipo_calculo_comision4, Cantidad, importe, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
			Valor_comision4 = r4.Valor; Importe_comision4 = r4.Importe;
			var r5 = CalcularTramoComision(Valor_comision5, Tipo_calculo_comision5, Cantidad, importe, ExtensoresDto.Extensores.ToInt(DivisaEty.Decimales_importes));
			Valor_comision5 = r5.Valor; Importe_comision5 = r5.Importe;

			// Descuentos de línea: % -> importe × valor / 100, importe por unidad -> valor × cantidad, importe fijo -> el valor tal cual.
			if (Valor_dto1 != null && Valor_dto1 != 0)
			{
				if (Tipo_calculo_dto1 == null)
					Tipo_calculo_dto1 = 1;

				switch ((TipoDescuentoEnum?)Tipo_calculo_dto1)
				{
					case TipoDescuentoEnum.Importe:
						{
							Importe_dto1 = Valor_dto1;
							break;
						}
					case TipoDescuentoEnum.Porcentaje:
						{
							decimal f_importe = importe;
							decimal? f_porcentaje = Valor_dto1;
							Importe_dto1 = (f_importe * f_porcentaje) / f_100;
							break;
						}
					case TipoDescuentoEnum.ImportePorUnidad:
						{
							Importe_dto1 = Valor_dto1 * Cantidad;
							break;
						}
				}

				Importe_dto1 = ExtensoresDto.Extensores.TruncateDecimal(Importe_dto1, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
			}
			else
			{
				Importe_dto1 = 0;
			}

			if (Valor_dto2 != null && Valor_dto2 != 0)
			{
				if (Tipo_calculo_dto2 == null)
					Tipo_calculo_dto2 = 1;

				switch ((TipoDescuentoEnum?)Tipo_calculo_dto2)
				{
					case TipoDescuentoEnum.Importe:
						{
							Importe_dto2 = Valor_dto2;
							break;
						}
					case TipoDescuentoEnum.Porcentaje:
						{
							if (Aplicacion_dto2 == 0)
							{
								var importeCalculo = importe - Importe_dto1;
								Importe_dto2 = (importeCalculo * Valor_dto2) / f_100;
							}
							else
							{
								var importeCalculo = importe;
								Importe_dto2 = (importeCalculo * Valor_dto2) / f_100;
							}
							break;
						}
					case TipoDescuentoEnum.ImportePorUnidad:
						{
							Importe_dto2 = Valor_dto2 * Cantidad;
							break;
						}
				}

				Importe_dto2 = ExtensoresDto.Extensores.TruncateDecimal(Importe_dto2, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
			}
			else
			{
				Importe_dto2 = 0;
			}

			// El dto. especial se aplica sobre el importe menos los descuentos de línea.
			decimal? baseCalculo = importe - Importe_dto1 - Importe_dto2;
			if (Dto_esp != null)
			{
				Imp_dto_esp = ExtensoresDto.Extensores.TruncateDecimal((baseCalculo * Dto_esp / f_100), ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
			}
			else
			{
				Imp_dto_esp = 0;
			}

			baseCalculo = ExtensoresDto.Extensores.TruncateDecimal(baseCalculo - Imp_dto_esp, ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));

			// El pronto pago se aplica sobre lo que queda tras el dto. especial.
			if (Dto_pp != null)
			{
				Imp_dto_pp = ExtensoresDto.Extensores.TruncateDecimal((baseCalculo * Dto_pp / f_100), ExtensoresDto.Extensores.ToByte(DivisaEty.Decimales_importes));
			}
			else
			{
				Imp_dto_pp = 0;
			}
		}

		public void RefrescaPesosLinea()
		{
			if (ArticuloEty != null && ArticuloEty.Codigo == Fk_articulo && Cantidad != null)
			{
				Peso_neto = ArticuloEty.Peso_neto * Cantidad;
				Peso_bruto = ArticuloEty.Peso_bruto * Cantidad;
			}
			else
			{
				Peso_bruto = null;
				Peso_neto = null;
			}
		}

		public void ActualizaOtrosImpuestos()
		{
			const int f_100 = 100;

			if (EsTexto)
			{
				Docs_lineas_impuestos.Clear();
				Importe_otros_impuestos = null;
				return;
			}

			if (ArticuloEty == null || Articulos_impuestosEty == null)
			{
				Importe_otros_impuestos = Docs_lineas_impuestos.Sum(x => x.Importe_total ?? 0);
				return;
			}

			Dictionary<short, string> dicImpChanged = Docs_lineas_impuestos
				.Where(x => !string.IsNullOrWhiteSpace(x.Fk_cuenta_contable))
				.GroupBy(x => x.Codigo_impuesto)
				.ToDictionary(g => g.Key, g => g.First().Fk_cuenta_contable);

			Docs_lineas_impuestos.Clear();

			Importe_otros_impuestos = 0;

			foreach (var Imp in Articulos_impuestosEty)
			{
				var dli = Docs_lineas_impuestos.FirstOrDefault(x => x.Codigo_impuesto == Imp.Codigo_impuesto);

				if (dli == null)
				{
					dli = new Doc_lineas_impuestosDto()
					{
						Id = Guid.NewGuid(),
						fk_Id_linea = Id,
						Codigo_impuesto = Imp.Codigo_impuesto,
						ImpuestoEty = Imp.ImpuestoEty
					};

					Docs_lineas_impuestos.Add(dli);
				}

				var imp = Imp.ImpuestoEty;

				var iva = imp?.Repercutir_total_documento == true ? imp?.IvaEty : null;

				dli.Tipo_valor = imp?.Tipo_valor ?? 0;
				dli.Valor_impuesto = imp != null ? ExtensoresDto.Extensores.ValidaDecimal(imp.Valor_impuesto) : null;
				dli.Cantidad = ExtensoresDto.Extensores.Valida(Imp.Unidades) * Cantidad;

				dli.Importe_base = (dli.Tipo_valor != 1 ? (dli.Cantidad * dli.Valor_impuesto) : ((Importe_base * dli.Valor_impuesto) / f_100));

				dli.Fk_cuenta_contable = dicImpChanged.TryGetValue(Imp.Codigo_impuesto, out var fk_cuenta_contable) ? fk_cuenta_contable : imp?.Fk_cuenta_contable_doc;

				dli.Codigo_iva = iva?.Codigo;
				dli.Valor_iva = iva?.Pc_iva ?? 0;
				dli.Valor_recargo = iva?.Pc_re ?? 0;
				dli.Valor_irpf = iva?.Pc_irpf ?? 0;
				dli.Aplicacion_irpf = iva?.Aplicacion_irpf;

				dli.Importe_iva = ((dli.Importe_base * dli.Valor_iva) / 100);
				dli.Importe_recargo = ((dli.Importe_base * dli.Valor_recargo) / 100);

				var Importe_base_sumado = (dli.Aplicacion_irpf == 1 ? dli.Importe_base : (dli.Importe_base + dli.Importe_iva));
				dli.Importe_irpf = ((Importe_base_sumado * dli.Valor_irpf) / f_100);
				dli.Importe_total = dli.Importe_base + dli.Importe_iva + dli.Importe_recargo - dli.Importe_irpf;

				Importe_otros_impuestos += dli.Importe_total;
			}
		}

		// Calcula un tramo de comisión: devuelve el valor y el importe resultante según el tipo.
		// %: importe base × valor / 100 · importe por unidad: valor × cantidad · importe fijo: el valor tal cual.
		// % e importe por unidad redondean a los decimales de importe. Sin tipo, valor e importe son 0.
		private static (decimal? Valor, decimal? Importe) CalcularTramoComision(decimal? valor, byte? tipo, decimal? cantidad, decimal importeBase, int decimales)
		{
			const int f_100 = 100;

			if (tipo == null)
			{
				return (0, 0);
			}

			// Sin valor positivo el importe es cero.
			if (valor == null || valor <= 0)
			{
				return (valor, 0);
			}

			switch ((TipoComisionEnum)tipo.Value)
			{
			case TipoComisionEnum.Importe:
				return (valor, valor);

			case TipoComisionEnum.Porcentaje:
				{
					decimal f_importe = importeBase;
					var f_porcentaje = valor;
					return (valor, ExtensoresDto.Extensores.Round((f_importe * f_porcentaje) / f_100, decimales));
				}

			case TipoComisionEnum.ImportePorUnidad:
				return (valor, ExtensoresDto.Extensores.Round(valor * cantidad, decimales));
			}

			return (valor, 0);
		}

		public Doc_lineasDto()
		{
			_Docs_lineas_impuestos = new System.Collections.ObjectModel.ObservableCollection<Doc_lineas_impuestosDto>();
			_Docs_lineas_lotes = new System.Collections.ObjectModel.ObservableCollection<Doc_lineas_lotesDto>();
			_Docs_repartos = new System.Collections.ObjectModel.ObservableCollection<Doc_repartosDto>();			EnganchaLotes();		}

		public ICollection<Doc_lineas_impuestosDto> Docs_lineas_impuestos 
		{
			get
			{
				return _Docs_lineas_impuestos;
			}
			set 
			{
				if ((object)_Docs_lineas_impuestos != (object)value)
				{
					_Docs_lineas_impuestos = AsObs(value);
					OnPropertyChanged("Docs_lineas_impuestos");
				}
			}
		}
		public ICollection<Doc_lineas_lotesDto> Docs_lineas_lotes 
		{
			get
			{
				return _Docs_lineas_lotes;
			}
			set 
			{
				if ((object)_Docs_lineas_lotes != (object)value)
				{
					DesenganchaLotes();					_Docs_lineas_lotes = AsObs(value);					EnganchaLotes();					OnPropertyChanged("Docs_lineas_lotes");					NotificaLotesCambiados();
				}
			}
		}
		public ICollection<Doc_repartosDto> Docs_repartos 
		{
			get
			{
				return _Docs_repartos;
			}
			set 
			{
				if ((object)_Docs_repartos != (object)value)
				{
					_Docs_repartos = AsObs(value);
					OnPropertyChanged("Docs_repartos");
				}
			}
		}
		public Guid Id 
		{
			get
			{
				return _Id;
			}
			set
			{
				SetField(ref _Id, value, "Id") ;
			}
		}
		public string Serie 
		{
			get
			{
				return _Serie;
			}
			set
			{
				SetField(ref _Serie, value, "Serie") ;
			}
		}
		public long Numero 
		{
			get
			{
				return _Numero;
			}
			set
			{
				SetField(ref _Numero, value, "Numero") ;
			}
		}
		public short Linea 
		{
			get
			{
				return _Linea;
			}
			set
			{
				SetField(ref _Linea, value, "Linea") ;
			}
		}
		public string Fk_articulo 
		{
			get
			{
				return _Fk_articulo;
			}
			set
			{
				SetField(ref _Fk_articulo, value, "Fk_articulo") ;
			}
		}
		public string Articulo_descripcion 
		{
			get
			{
				return _Articulo_descripcion;
			}
			set
			{
				SetField(ref _Articulo_descripcion, value, "Articulo_descripcion") ;
			}
		}
		public bool No_inventariable 
		{
			get
			{
				return _No_inventariable;
			}
			set
			{
				SetField(ref _No_inventariable, value, "No_inventariable") ;
			}
		}
		public string Fk_articulo_kit 
		{
			get
			{
				return _Fk_articulo_kit;
			}
			set
			{
				SetField(ref _Fk_articulo_kit, value, "Fk_articulo_kit") ;
			}
		}
		public short? Linea_kit 
		{
			get
			{
				return _Linea_kit;
			}
			set
			{
				SetField(ref _Linea_kit, value, "Linea_kit") ;
			}
		}
		public decimal? Precio_coste_articulo 
		{
			get
			{
				return _Precio_coste_articulo;
			}
			set
			{
				SetField(ref _Precio_coste_articulo, value, "Precio_coste_articulo") ;
			}
		}
		public decimal? Precio_bruto 
		{
			get
			{
				return _Precio_bruto;
			}
			set
			{
				SetField(ref _Precio_bruto, value, "Precio_bruto") ;
			}
		}
		public decimal? Precio_neto 
		{
			get
			{
				return _Precio_neto;
			}
			set
			{
				SetField(ref _Precio_neto, value, "Precio_neto") ;
			}
		}
		public decimal? Bultos 
		{
			get
			{
				return _Bultos;
			}
			set
			{
				SetField(ref _Bultos, value, "Bultos") ;
			}
		}
		public decimal? Cantidad 
		{
			get
			{
				return _Cantidad;
			}
			set
			{
				SetField(ref _Cantidad, value, "Cantidad") ;
			}
		}
		public decimal? Importe_bruto 
		{
			get
			{
				return _Importe_bruto;
			}
			set
			{
				SetField(ref _Importe_bruto, value, "Importe_bruto") ;
			}
		}
		public decimal? Imp_dto_pp 
		{
			get
			{
				return _Imp_dto_pp;
			}
			set
			{
				SetField(ref _Imp_dto_pp, value, "Imp_dto_pp") ;
			}
		}
		public decimal? Imp_dto_esp 
		{
			get
			{
				return _Imp_dto_esp;
			}
			set
			{
				SetField(ref _Imp_dto_esp, value, "Imp_dto_esp") ;
			}
		}
		public byte? Tipo_calculo_dto1 
		{
			get
			{
				return _Tipo_calculo_dto1;
			}
			set
			{
				SetField(ref _Tipo_calculo_dto1, value, "Tipo_calculo_dto1") ;
			}
		}
		public decimal? Valor_dto1 
		{
			get
			{
				return _Valor_dto1;
			}
			set
			{
				SetField(ref _Valor_dto1, value, "Valor_dto1") ;
			}
		}
		public decimal? Importe_dto1 
		{
			get
			{
				return _Importe_dto1;
			}
			set
			{
				SetField(ref _Importe_dto1, value, "Importe_dto1") ;
			}
		}
		public byte? Tipo_calculo_dto2 
		{
			get
			{
				return _Tipo_calculo_dto2;
			}
			set
			{
				SetField(ref _Tipo_calculo_dto2, value, "Tipo_calculo_dto2") ;
			}
		}
		public byte? Aplicacion_dto2 
		{
			get
			{
				return _Aplicacion_dto2;
			}
			set
			{
				SetField(ref _Aplicacion_dto2, value, "Aplicacion_dto2") ;
			}
		}
		public decimal? Valor_dto2 
		{
			get
			{
				return _Valor_dto2;
			}
			set
			{
				SetField(ref _Valor_dto2, value, "Valor_dto2") ;
			}
		}
		public decimal? Importe_dto2 
		{
			get
			{
				return _Importe_dto2;
			}
			set
			{
				SetField(ref _Importe_dto2, value, "Importe_dto2") ;
			}
		}
		public byte? Tipo_calculo_comisiones 
		{
			get
			{
				return _Tipo_calculo_comisiones;
			}
			set
			{
				SetField(ref _Tipo_calculo_comisiones, value, "Tipo_calculo_comisiones") ;
			}
		}
		public byte? Tipo_calculo_comision2 
		{
			get
			{
				return _Tipo_calculo_comision2;
			}
			set
			{
				SetField(ref _Tipo_calculo_comision2, value, "Tipo_calculo_comision2") ;
			}
		}
		public byte? Tipo_calculo_comision3 
		{
			get
			{
				return _Tipo_calculo_comision3;
			}
			set
			{
				SetField(ref _Tipo_calculo_comision3, value, "Tipo_calculo_comision3") ;
			}
		}
		public byte? Tipo_calculo_comision4 
		{
			get
			{
				return _Tipo_calculo_comision4;
			}
			set
			{
				SetField(ref _Tipo_calculo_comision4, value, "Tipo_calculo_comision4") ;
			}
		}
		public byte? Tipo_calculo_comision5 
		{
			get
			{
				return _Tipo_calculo_comision5;
			}
			set
			{
				SetField(ref _Tipo_calculo_comision5, value, "Tipo_calculo_comision5") ;
			}
		}
		public decimal? Valor_comision1 
		{
			get
			{
				return _Valor_comision1;
			}
			set
			{
				SetField(ref _Valor_comision1, value, "Valor_comision1") ;
			}
		}
		public decimal? Importe_comision1 
		{
			get
			{
				return _Importe_comision1;
			}
			set
			{
				SetField(ref _Importe_comision1, value, "Importe_comision1") ;
			}
		}
		public decimal? Valor_comision2 
		{
			get
			{
				return _Valor_comision2;
			}
			set
			{
				SetField(ref _Valor_comision2, value, "Valor_comision2") ;
			}
		}
		public decimal? Importe_comision2 
		{
			get
			{
				return _Importe_comision2;
			}
			set
			{
				SetField(ref _Importe_comision2, value, "Importe_comision2") ;
			}
		}
		public decimal? Valor_comision3 
		{
			get
			{
				return _Valor_comision3;
			}
			set
			{
				SetField(ref _Valor_comision3, value, "Valor_comision3") ;
			}
		}
		public decimal? Importe_comision3 
		{
			get
			{
				return _Importe_comision3;
			}
			set
			{
				SetField(ref _Importe_comision3, value, "Importe_comision3") ;
			}
		}
		public decimal? Valor_comision4 
		{
			get
			{
				return _Valor_comision4;
			}
			set
			{
				SetField(ref _Valor_comision4, value, "Valor_comision4") ;
			}
		}
		public decimal? Importe_comision4 
		{
			get
			{
				return _Importe_comision4;
			}
			set
			{
				SetField(ref _Importe_comision4, value, "Importe_comision4") ;
			}
		}
		public decimal? Valor_comision5 
		{
			get
			{
				return _Valor_comision5;
			}
			set
			{
				SetField(ref _Valor_comision5, value, "Valor_comision5") ;
			}
		}
		public decimal? Importe_comision5 
		{
			get
			{
				return _Importe_comision5;
			}
			set
			{
				SetField(ref _Importe_comision5, value, "Importe_comision5") ;
			}
		}
		public decimal? Importe_base 
		{
			get
			{
				return _Importe_base;
			}
			set
			{
				SetField(ref _Importe_base, value, "Importe_base") ;
			}
		}
		public bool Comisiones_manual 
		{
			get
			{
				return _Comisiones_manual;
			}
			set
			{
				SetField(ref _Comisiones_manual, value, "Comisiones_manual") ;
			}
		}
		public decimal? Valor_iva 
		{
			get
			{
				return _Valor_iva;
			}
			set
			{
				SetField(ref _Valor_iva, value, "Valor_iva") ;
			}
		}
		public decimal? Importe_iva 
		{
			get
			{
				return _Importe_iva;
			}
			set
			{
				SetField(ref _Importe_iva, value, "Importe_iva") ;
			}
		}
		public decimal? Valor_recargo 
		{
			get
			{
				return _Valor_recargo;
			}
			set
			{
				SetField(ref _Valor_recargo, value, "Valor_recargo") ;
			}
		}
		public decimal? Importe_recargo 
		{
			get
			{
				return _Importe_recargo;
			}
			set
			{
				SetField(ref _Importe_recargo, value, "Importe_recargo") ;
			}
		}
		public decimal? Valor_irpf 
		{
			get
			{
				return _Valor_irpf;
			}
			set
			{
				SetField(ref _Valor_irpf, value, "Valor_irpf") ;
			}
		}
		public decimal? Importe_irpf 
		{
			get
			{
				return _Importe_irpf;
			}
			set
			{
				SetField(ref _Importe_irpf, value, "Importe_irpf") ;
			}
		}
		public decimal? Importe_otros_impuestos 
		{
			get
			{
				return _Importe_otros_impuestos;
			}
			set
			{
				SetField(ref _Importe_otros_impuestos, value, "Importe_otros_impuestos") ;
			}
		}
		public decimal? Importe_total_linea 
		{
			get
			{
				return _Importe_total_linea;
			}
			set
			{
				SetField(ref _Importe_total_linea, value, "Importe_total_linea") ;
			}
		}
		public int? Centro_analitico1 
		{
			get
			{
				return _Centro_analitico1;
			}
			set
			{
				SetField(ref _Centro_analitico1, value, "Centro_analitico1") ;
			}
		}
		public int? Centro_analitico2 
		{
			get
			{
				return _Centro_analitico2;
			}
			set
			{
				SetField(ref _Centro_analitico2, value, "Centro_analitico2") ;
			}
		}
		public short? Codigo_iva 
		{
			get
			{
				return _Codigo_iva;
			}
			set
			{
				SetField(ref _Codigo_iva, value, "Codigo_iva") ;
			}
		}
		public byte? Aplicacion_irpf 
		{
			get
			{
				return _Aplicacion_irpf;
			}
			set
			{
				SetField(ref _Aplicacion_irpf, value, "Aplicacion_irpf") ;
			}
		}
		public string Tipo_doc_asociado 
		{
			get
			{
				return _Tipo_doc_asociado;
			}
			set
			{
				if (SetField(ref _Tipo_doc_asociado, value, "Tipo_doc_asociado")) {
					OnPropertyChanged("Doc_asociado_descripcion");
				}
			}
		}
		public string Serie_doc_asociado 
		{
			get
			{
				return _Serie_doc_asociado;
			}
			set
			{
				if (SetField(ref _Serie_doc_asociado, value, "Serie_doc_asociado")) {
					OnPropertyChanged("Doc_asociado_descripcion");
				}
			}
		}
		public long? Numero_doc_asociado 
		{
			get
			{
				return _Numero_doc_asociado;
			}
			set
			{
				if (SetField(ref _Numero_doc_asociado, value, "Numero_doc_asociado")) {
					OnPropertyChanged("Doc_asociado_descripcion");
				}
			}
		}
		public Guid? Id_doc_asociado 
		{
			get
			{
				return _Id_doc_asociado;
			}
			set
			{
				SetField(ref _Id_doc_asociado, value, "Id_doc_asociado") ;
			}
		}
		public decimal? Cantidad_anulada 
		{
			get
			{
				return _Cantidad_anulada;
			}
			set
			{
				SetField(ref _Cantidad_anulada, value, "Cantidad_anulada") ;
			}
		}
		public bool Anular_restante 
		{
			get
			{
				return _Anular_restante;
			}
			set
			{
				SetField(ref _Anular_restante, value, "Anular_restante") ;
			}
		}
		public string Observaciones 
		{
			get
			{
				return _Observaciones;
			}
			set
			{
				SetField(ref _Observaciones, value, "Observaciones") ;
			}
		}
		public short? Orden 
		{
			get
			{
				return _Orden;
			}
			set
			{
				SetField(ref _Orden, value, "Orden") ;
			}
		}
		public byte Tipo_linea 
		{
			get
			{
				return _Tipo_linea;
			}
			set
			{
				if (SetField(ref _Tipo_linea, value, "Tipo_linea")) {
					OnPropertyChanged("EsTexto");
				}
			}
		}
		public string Fk_cuenta_contable 
		{
			get
			{
				return _Fk_cuenta_contable;
			}
			set
			{
				SetField(ref _Fk_cuenta_contable, value, "Fk_cuenta_contable") ;
			}
		}
		public decimal? Peso_bruto 
		{
			get
			{
				return _Peso_bruto;
			}
			set
			{
				SetField(ref _Peso_bruto, value, "Peso_bruto") ;
			}
		}
		public decimal? Peso_neto 
		{
			get
			{
				return _Peso_neto;
			}
			set
			{
				SetField(ref _Peso_neto, value, "Peso_neto") ;
			}
		}
		public string Descripcion_dto1 
		{
			get
			{
				return _Descripcion_dto1;
			}
			set
			{
				SetField(ref _Descripcion_dto1, value, "Descripcion_dto1") ;
			}
		}
		public string Descripcion_dto2 
		{
			get
			{
				return _Descripcion_dto2;
			}
			set
			{
				SetField(ref _Descripcion_dto2, value, "Descripcion_dto2") ;
			}
		}
		public bool Promocion 
		{
			get
			{
				return _Promocion;
			}
			set
			{
				SetField(ref _Promocion, value, "Promocion") ;
			}
		}
		public decimal? PVP 
		{
			get
			{
				return _PVP;
			}
			set
			{
				SetField(ref _PVP, value, "PVP") ;
			}
		}
		public decimal? PVTarifa 
		{
			get
			{
				return _PVTarifa;
			}
			set
			{
				SetField(ref _PVTarifa, value, "PVTarifa") ;
			}
		}
		public decimal? Importe_impuestos_incluidos 
		{
			get
			{
				return _Importe_impuestos_incluidos;
			}
			set
			{
				SetField(ref _Importe_impuestos_incluidos, value, "Importe_impuestos_incluidos") ;
			}
		}
		public decimal? Importe_neto 
		{
			get
			{
				return _Importe_neto;
			}
			set
			{
				SetField(ref _Importe_neto, value, "Importe_neto") ;
			}
		}
		public Guid? Fk_expediente 
		{
			get
			{
				return _Fk_expediente;
			}
			set
			{
				SetField(ref _Fk_expediente, value, "Fk_expediente") ;
			}
		}
		public string Serie_expediente 
		{
			get
			{
				return _Serie_expediente;
			}
			set
			{
				SetField(ref _Serie_expediente, value, "Serie_expediente") ;
			}
		}
		public long? Numero_expediente 
		{
			get
			{
				return _Numero_expediente;
			}
			set
			{
				SetField(ref _Numero_expediente, value, "Numero_expediente") ;
			}
		}
		public bool Tarifa_iva_incluido 
		{
			get
			{
				return _Tarifa_iva_incluido;
			}
			set
			{
				SetField(ref _Tarifa_iva_incluido, value, "Tarifa_iva_incluido") ;
			}
		}
		public decimal? Num_pales 
		{
			get
			{
				return _Num_pales;
			}
			set
			{
				SetField(ref _Num_pales, value, "Num_pales") ;
			}
		}
		public decimal? Num_pisos_pale 
		{
			get
			{
				return _Num_pisos_pale;
			}
			set
			{
				SetField(ref _Num_pisos_pale, value, "Num_pisos_pale") ;
			}
		}
		public decimal? Precio_tarifa 
		{
			get
			{
				return _Precio_tarifa;
			}
			set
			{
				SetField(ref _Precio_tarifa, value, "Precio_tarifa") ;
			}
		}
		public decimal? Precio_con_dtos_linea 
		{
			get
			{
				return _Precio_con_dtos_linea;
			}
			set
			{
				SetField(ref _Precio_con_dtos_linea, value, "Precio_con_dtos_linea") ;
			}
		}
		public decimal? Cantidad_por_bulto 
		{
			get
			{
				return _Cantidad_por_bulto;
			}
			set
			{
				SetField(ref _Cantidad_por_bulto, value, "Cantidad_por_bulto") ;
			}
		}
		public decimal? Cantidad2 
		{
			get
			{
				return _Cantidad2;
			}
			set
			{
				SetField(ref _Cantidad2, value, "Cantidad2") ;
			}
		}
		public decimal? Precio2 
		{
			get
			{
				return _Precio2;
			}
			set
			{
				SetField(ref _Precio2, value, "Precio2") ;
			}
		}
		public long? Remesa_gasoil 
		{
			get
			{
				return _Remesa_gasoil;
			}
			set
			{
				SetField(ref _Remesa_gasoil, value, "Remesa_gasoil") ;
			}
		}
		public decimal? Cantidad_con_Tara 
		{
			get
			{
				return _Cantidad_con_Tara;
			}
			set
			{
				SetField(ref _Cantidad_con_Tara, value, "Cantidad_con_Tara") ;
			}
		}
		public decimal? Cantidad_tara 
		{
			get
			{
				return _Cantidad_tara;
			}
			set
			{
				SetField(ref _Cantidad_tara, value, "Cantidad_tara") ;
			}
		}
		public string Observaciones_internas 
		{
			get
			{
				return _Observaciones_internas;
			}
			set
			{
				SetField(ref _Observaciones_internas, value, "Observaciones_internas") ;
			}
		}
		public string SSCCs 
		{
			get
			{
				return _SSCCs;
			}
			set
			{
				SetField(ref _SSCCs, value, "SSCCs") ;
			}
		}
		public bool? Automatica 
		{
			get
			{
				return _Automatica;
			}
			set
			{
				SetField(ref _Automatica, value, "Automatica") ;
			}
		}
		public decimal? Importe_base_incrementado 
		{
			get
			{
				return _Importe_base_incrementado;
			}
			set
			{
				SetField(ref _Importe_base_incrementado, value, "Importe_base_incrementado") ;
			}
		}
		public string Fk_ficha_tecnica 
		{
			get
			{
				return _Fk_ficha_tecnica;
			}
			set
			{
				SetField(ref _Fk_ficha_tecnica, value, "Fk_ficha_tecnica") ;
			}
		}
		public string Referencia 
		{
			get
			{
				return _Referencia;
			}
			set
			{
				SetField(ref _Referencia, value, "Referencia") ;
			}
		}
		public string Fk_tercero 
		{
			get
			{
				return _Fk_tercero;
			}
			set
			{
				SetField(ref _Fk_tercero, value, "Fk_tercero") ;
			}
		}
		public decimal? Grado 
		{
			get
			{
				return _Grado;
			}
			set
			{
				SetField(ref _Grado, value, "Grado") ;
			}
		}
		public int? Añada 
		{
			get
			{
				return _Añada;
			}
			set
			{
				SetField(ref _Añada, value, "Añada") ;
			}
		}
		public DateTime? Fecha_entrega 
		{
			get
			{
				return _Fecha_entrega;
			}
			set
			{
				SetField(ref _Fecha_entrega, value, "Fecha_entrega") ;
			}
		}
		public bool? Autoconsumo0_excedido1 
		{
			get
			{
				return _Autoconsumo0_excedido1;
			}
			set
			{
				SetField(ref _Autoconsumo0_excedido1, value, "Autoconsumo0_excedido1") ;
			}
		}
		public string Id_validacion1 
		{
			get
			{
				return _Id_validacion1;
			}
			set
			{
				SetField(ref _Id_validacion1, value, "Id_validacion1") ;
			}
		}
		public string Id_validacion2 
		{
			get
			{
				return _Id_validacion2;
			}
			set
			{
				SetField(ref _Id_validacion2, value, "Id_validacion2") ;
			}
		}
		public string Num_serie 
		{
			get
			{
				return _Num_serie;
			}
			set
			{
				SetField(ref _Num_serie, value, "Num_serie") ;
			}
		}
		public decimal? Grado_oficial 
		{
			get
			{
				return _Grado_oficial;
			}
			set
			{
				SetField(ref _Grado_oficial, value, "Grado_oficial") ;
			}
		}
		public string TinaAlmacenaje 
		{
			get
			{
				return _TinaAlmacenaje;
			}
			set
			{
				SetField(ref _TinaAlmacenaje, value, "TinaAlmacenaje") ;
			}
		}
		public string NumCualificacion 
		{
			get
			{
				return _NumCualificacion;
			}
			set
			{
				SetField(ref _NumCualificacion, value, "NumCualificacion") ;
			}
		}
		public byte? SistemaExtraccion 
		{
			get
			{
				return _SistemaExtraccion;
			}
			set
			{
				SetField(ref _SistemaExtraccion, value, "SistemaExtraccion") ;
			}
		}
		public byte? Procedencia 
		{
			get
			{
				return _Procedencia;
			}
			set
			{
				SetField(ref _Procedencia, value, "Procedencia") ;
			}
		}
		public bool? OtrosBaixos 
		{
			get
			{
				return _OtrosBaixos;
			}
			set
			{
				SetField(ref _OtrosBaixos, value, "OtrosBaixos") ;
			}
		}
		public bool? OtrosOlivaMorta 
		{
			get
			{
				return _OtrosOlivaMorta;
			}
			set
			{
				SetField(ref _OtrosOlivaMorta, value, "OtrosOlivaMorta") ;
			}
		}
		public bool? OtrosCorrecte 
		{
			get
			{
				return _OtrosCorrecte;
			}
			set
			{
				SetField(ref _OtrosCorrecte, value, "OtrosCorrecte") ;
			}
		}
		public string Fk_articulo2 
		{
			get
			{
				return _Fk_articulo2;
			}
			set
			{
				SetField(ref _Fk_articulo2, value, "Fk_articulo2") ;
			}
		}
		public TimeSpan? Hora_entrega 
		{
			get
			{
				return _Hora_entrega;
			}
			set
			{
				SetField(ref _Hora_entrega, value, "Hora_entrega") ;
			}
		}
		public DateTime? Fecha_confirmacion 
		{
			get
			{
				return _Fecha_confirmacion;
			}
			set
			{
				SetField(ref _Fecha_confirmacion, value, "Fecha_confirmacion") ;
			}
		}
		public TimeSpan? Hora_confirmacion 
		{
			get
			{
				return _Hora_confirmacion;
			}
			set
			{
				SetField(ref _Hora_confirmacion, value, "Hora_confirmacion") ;
			}
		}
		public short? Fk_do 
		{
			get
			{
				return _Fk_do;
			}
			set
			{
				SetField(ref _Fk_do, value, "Fk_do") ;
			}
		}
		public long? Num_eti_desde 
		{
			get
			{
				return _Num_eti_desde;
			}
			set
			{
				SetField(ref _Num_eti_desde, value, "Num_eti_desde") ;
			}
		}
		public long? Num_eti_hasta 
		{
			get
			{
				return _Num_eti_hasta;
			}
			set
			{
				SetField(ref _Num_eti_hasta, value, "Num_eti_hasta") ;
			}
		}
		public string Fk_persona_tercero 
		{
			get
			{
				return _Fk_persona_tercero;
			}
			set
			{
				SetField(ref _Fk_persona_tercero, value, "Fk_persona_tercero") ;
			}
		}
		public DateTime? Anexo_x_listado 
		{
			get
			{
				return _Anexo_x_listado;
			}
			set
			{
				SetField(ref _Anexo_x_listado, value, "Anexo_x_listado") ;
			}
		}
		public decimal? Precio_fac_venta 
		{
			get
			{
				return _Precio_fac_venta;
			}
			set
			{
				SetField(ref _Precio_fac_venta, value, "Precio_fac_venta") ;
			}
		}
		public decimal? Margen_fac_venta 
		{
			get
			{
				return _Margen_fac_venta;
			}
			set
			{
				SetField(ref _Margen_fac_venta, value, "Margen_fac_venta") ;
			}
		}
		public decimal? Aux_cantidad_asociada_lin 
		{
			get
			{
				return _Aux_cantidad_asociada_lin;
			}
			set
			{
				SetField(ref _Aux_cantidad_asociada_lin, value, "Aux_cantidad_asociada_lin") ;
			}
		}
		public decimal? Aux_cantidad_anulada_lin 
		{
			get
			{
				return _Aux_cantidad_anulada_lin;
			}
			set
			{
				SetField(ref _Aux_cantidad_anulada_lin, value, "Aux_cantidad_anulada_lin") ;
			}
		}
		public decimal? Aux_cantidad_pendiente_lin 
		{
			get
			{
				return _Aux_cantidad_pendiente_lin;
			}
			set
			{
				SetField(ref _Aux_cantidad_pendiente_lin, value, "Aux_cantidad_pendiente_lin") ;
			}
		}
		public decimal? Aux_cantidad_doc_asociado 
		{
			get
			{
				return _Aux_cantidad_doc_asociado;
			}
			set
			{
				SetField(ref _Aux_cantidad_doc_asociado, value, "Aux_cantidad_doc_asociado") ;
			}
		}
		public decimal? Aux_cantidad_pendiente_doc_asociado 
		{
			get
			{
				return _Aux_cantidad_pendiente_doc_asociado;
			}
			set
			{
				SetField(ref _Aux_cantidad_pendiente_doc_asociado, value, "Aux_cantidad_pendiente_doc_asociado") ;
			}
		}
		public Guid? Aux_id_linea_relacion_origen 
		{
			get
			{
				return _Aux_id_linea_relacion_origen;
			}
			set
			{
				SetField(ref _Aux_id_linea_relacion_origen, value, "Aux_id_linea_relacion_origen") ;
			}
		}
		public string Aux_tipo_relacion_origen 
		{
			get
			{
				return _Aux_tipo_relacion_origen;
			}
			set
			{
				SetField(ref _Aux_tipo_relacion_origen, value, "Aux_tipo_relacion_origen") ;
			}
		}
		public string Aux_doc_relacionado 
		{
			get
			{
				return _Aux_doc_relacionado;
			}
			set
			{
				SetField(ref _Aux_doc_relacionado, value, "Aux_doc_relacionado") ;
			}
		}
		public string Aux_doc_rel_destino 
		{
			get
			{
				return _Aux_doc_rel_destino;
			}
			set
			{
				SetField(ref _Aux_doc_rel_destino, value, "Aux_doc_rel_destino") ;
			}
		}
		public string Id_finca 
		{
			get
			{
				return _Id_finca;
			}
			set
			{
				SetField(ref _Id_finca, value, "Id_finca") ;
			}
		}
		public decimal? Lectura_anterior 
		{
			get
			{
				return _Lectura_anterior;
			}
			set
			{
				SetField(ref _Lectura_anterior, value, "Lectura_anterior") ;
			}
		}
		public decimal? Lectura_actual 
		{
			get
			{
				return _Lectura_actual;
			}
			set
			{
				SetField(ref _Lectura_actual, value, "Lectura_actual") ;
			}
		}
		public string FS_Lote 
		{
			get
			{
				return _FS_Lote;
			}
			set
			{
				SetField(ref _FS_Lote, value, "FS_Lote") ;
			}
		}
		public string FS_Lote_etiqueta 
		{
			get
			{
				return _FS_Lote_etiqueta;
			}
			set
			{
				SetField(ref _FS_Lote_etiqueta, value, "FS_Lote_etiqueta") ;
			}
		}
		public string FS_Fk_almacen 
		{
			get
			{
				return _FS_Fk_almacen;
			}
			set
			{
				SetField(ref _FS_Fk_almacen, value, "FS_Fk_almacen") ;
			}
		}
		public int? FS_Fk_envase 
		{
			get
			{
				return _FS_Fk_envase;
			}
			set
			{
				SetField(ref _FS_Fk_envase, value, "FS_Fk_envase") ;
			}
		}
		public int? FS_Numero_envases 
		{
			get
			{
				return _FS_Numero_envases;
			}
			set
			{
				SetField(ref _FS_Numero_envases, value, "FS_Numero_envases") ;
			}
		}
		public decimal? FS_Pmp 
		{
			get
			{
				return _FS_Pmp;
			}
			set
			{
				SetField(ref _FS_Pmp, value, "FS_Pmp") ;
			}
		}
		public decimal? FS_Pmp_lote 
		{
			get
			{
				return _FS_Pmp_lote;
			}
			set
			{
				SetField(ref _FS_Pmp_lote, value, "FS_Pmp_lote") ;
			}
		}
		public decimal? FS_Precio_coste_lote 
		{
			get
			{
				return _FS_Precio_coste_lote;
			}
			set
			{
				SetField(ref _FS_Precio_coste_lote, value, "FS_Precio_coste_lote") ;
			}
		}
		public decimal? FS_Valor_dto_esp 
		{
			get
			{
				return _FS_Valor_dto_esp;
			}
			set
			{
				SetField(ref _FS_Valor_dto_esp, value, "FS_Valor_dto_esp") ;
			}
		}
		public bool? FS_Lote_manual 
		{
			get
			{
				return _FS_Lote_manual;
			}
			set
			{
				SetField(ref _FS_Lote_manual, value, "FS_Lote_manual") ;
			}
		}
		public decimal? FS_Valor_dto_monedero 
		{
			get
			{
				return _FS_Valor_dto_monedero;
			}
			set
			{
				SetField(ref _FS_Valor_dto_monedero, value, "FS_Valor_dto_monedero") ;
			}
		}
		public decimal? FS_Importe_dto_monedero 
		{
			get
			{
				return _FS_Importe_dto_monedero;
			}
			set
			{
				SetField(ref _FS_Importe_dto_monedero, value, "FS_Importe_dto_monedero") ;
			}
		}
	}
}
