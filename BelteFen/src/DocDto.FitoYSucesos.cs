/*
 * Holds a large block of document header fields (the Envio_ and Fito_ addresses, ticket and till
 * data, EMCS, SII, contract, accounting integration, auxiliary links and deca data) together with
 * the logic that re-prices and re-totals a document after an edit. Every property stores into its
 * backing field through SetField, passing its own name as a string. AplicarSuceso is the entry
 * point for edits. It first reloads the document and its currency, then locates the affected line.
 * It then dispatches on the event type to per-line or whole-document recalculation, and always
 * finishes by recomputing all line amounts and the totals. The per-line helpers share one order:
 * article data, tariff, then discounts, VAT, amounts and finally distribution templates. They read
 * header state such as Codigo_persona, EsCompra, Tarifa and Fecha_hora.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using BelteFen;
namespace BelteFen
{
	public partial class DocDto : DtoBase, IDocumentoConDirecciones, IDocumentoConFito, IDocumentoConFechasFito
	{
		/// <summary>
		/// Each property in this block passes its own name as the last SetField argument; when
		/// renaming a property, change that string literal too so the two stay identical.
		/// </summary>
		public short? Envio_fk_pais
		{
			get
			{
				return this._Envio_fk_pais;
			}
			set
			{
				this.SetField<short?>(ref this._Envio_fk_pais, value, "Envio_fk_pais");
			}
		}
		public string Envio_telefono
		{
			get
			{
				return this._Envio_telefono;
			}
			set
			{
				this.SetField<string>(ref this._Envio_telefono, value, "Envio_telefono");
			}
		}
		public string Envio_email
		{
			get
			{
				return this._Envio_email;
			}
			set
			{
				this.SetField<string>(ref this._Envio_email, value, "Envio_email");
			}
		}
		public string Envio_cae
		{
			get
			{
				return this._Envio_cae;
			}
			set
			{
				this.SetField<string>(ref this._Envio_cae, value, "Envio_cae");
			}
		}
		public string Envio_rc
		{
			get
			{
				return this._Envio_rc;
			}
			set
			{
				this.SetField<string>(ref this._Envio_rc, value, "Envio_rc");
			}
		}
		public string Envio_warehouse
		{
			get
			{
				return this._Envio_warehouse;
			}
			set
			{
				this.SetField<string>(ref this._Envio_warehouse, value, "Envio_warehouse");
			}
		}
		public string Envio_vat
		{
			get
			{
				return this._Envio_vat;
			}
			set
			{
				this.SetField<string>(ref this._Envio_vat, value, "Envio_vat");
			}
		}
		public string Envio_horario_entrega
		{
			get
			{
				return this._Envio_horario_entrega;
			}
			set
			{
				this.SetField<string>(ref this._Envio_horario_entrega, value, "Envio_horario_entrega");
			}
		}
		public string Envio_gln_receptor
		{
			get
			{
				return this._Envio_gln_receptor;
			}
			set
			{
				this.SetField<string>(ref this._Envio_gln_receptor, value, "Envio_gln_receptor");
			}
		}
		public string Envio_codigo_chep
		{
			get
			{
				return this._Envio_codigo_chep;
			}
			set
			{
				this.SetField<string>(ref this._Envio_codigo_chep, value, "Envio_codigo_chep");
			}
		}
		public string Fito_codigo_ropo
		{
			get
			{
				return this._Fito_codigo_ropo;
			}
			set
			{
				this.SetField<string>(ref this._Fito_codigo_ropo, value, "Fito_codigo_ropo");
			}
		}
		public string Fito_num_carnet_aplicador
		{
			get
			{
				return this._Fito_num_carnet_aplicador;
			}
			set
			{
				this.SetField<string>(ref this._Fito_num_carnet_aplicador, value, "Fito_num_carnet_aplicador");
			}
		}
		public string Fito_dni_propietario_carnet
		{
			get
			{
				return this._Fito_dni_propietario_carnet;
			}
			set
			{
				this.SetField<string>(ref this._Fito_dni_propietario_carnet, value, "Fito_dni_propietario_carnet");
			}
		}
		/// <summary>
		/// Nullable, so a document with no Fito_ card data keeps this unset rather than holding a
		/// default date.
		/// </summary>
		public DateTime? Fito_fecha_caducidad_carnet
		{
			get
			{
				return this._Fito_fecha_caducidad_carnet;
			}
			set
			{
				this.SetField<DateTime?>(ref this._Fito_fecha_caducidad_carnet, value, "Fito_fecha_caducidad_carnet");
			}
		}
		public string Fito_identificacion_explotacion
		{
			get
			{
				return this._Fito_identificacion_explotacion;
			}
			set
			{
				this.SetField<string>(ref this._Fito_identificacion_explotacion, value, "Fito_identificacion_explotacion");
			}
		}
		public string Fito_nombre_propietario
		{
			get
			{
				return this._Fito_nombre_propietario;
			}
			set
			{
				this.SetField<string>(ref this._Fito_nombre_propietario, value, "Fito_nombre_propietario");
			}
		}
		public string Fito_dir_descripcion
		{
			get
			{
				return this._Fito_dir_descripcion;
			}
			set
			{
				this.SetField<string>(ref this._Fito_dir_descripcion, value, "Fito_dir_descripcion");
			}
		}
		public string Fito_via_publica
		{
			get
			{
				return this._Fito_via_publica;
			}
			set
			{
				this.SetField<string>(ref this._Fito_via_publica, value, "Fito_via_publica");
			}
		}
		public string Fito_direccion
		{
			get
			{
				return this._Fito_direccion;
			}
			set
			{
				this.SetField<string>(ref this._Fito_direccion, value, "Fito_direccion");
			}
		}
		public string Fito_numero
		{
			get
			{
				return this._Fito_numero;
			}
			set
			{
				this.SetField<string>(ref this._Fito_numero, value, "Fito_numero");
			}
		}
		public string Fito_piso
		{
			get
			{
				return this._Fito_piso;
			}
			set
			{
				this.SetField<string>(ref this._Fito_piso, value, "Fito_piso");
			}
		}
		public string Fito_puerta
		{
			get
			{
				return this._Fito_puerta;
			}
			set
			{
				this.SetField<string>(ref this._Fito_puerta, value, "Fito_puerta");
			}
		}
		public string Fito_bloque
		{
			get
			{
				return this._Fito_bloque;
			}
			set
			{
				this.SetField<string>(ref this._Fito_bloque, value, "Fito_bloque");
			}
		}
		public string Fito_escalera
		{
			get
			{
				return this._Fito_escalera;
			}
			set
			{
				this.SetField<string>(ref this._Fito_escalera, value, "Fito_escalera");
			}
		}
		public string Fito_direccion2
		{
			get
			{
				return this._Fito_direccion2;
			}
			set
			{
				this.SetField<string>(ref this._Fito_direccion2, value, "Fito_direccion2");
			}
		}
		public string Fito_codigo_postal
		{
			get
			{
				return this._Fito_codigo_postal;
			}
			set
			{
				this.SetField<string>(ref this._Fito_codigo_postal, value, "Fito_codigo_postal");
			}
		}
		public string Fito_municipio
		{
			get
			{
				return this._Fito_municipio;
			}
			set
			{
				this.SetField<string>(ref this._Fito_municipio, value, "Fito_municipio");
			}
		}
		public Guid? Fito_fk_municipio
		{
			get
			{
				return this._Fito_fk_municipio;
			}
			set
			{
				this.SetField<Guid?>(ref this._Fito_fk_municipio, value, "Fito_fk_municipio");
			}
		}
		public string Fito_provincia
		{
			get
			{
				return this._Fito_provincia;
			}
			set
			{
				this.SetField<string>(ref this._Fito_provincia, value, "Fito_provincia");
			}
		}
		public string Fito_fk_provincia
		{
			get
			{
				return this._Fito_fk_provincia;
			}
			set
			{
				this.SetField<string>(ref this._Fito_fk_provincia, value, "Fito_fk_provincia");
			}
		}
		public string Fito_pais
		{
			get
			{
				return this._Fito_pais;
			}
			set
			{
				this.SetField<string>(ref this._Fito_pais, value, "Fito_pais");
			}
		}
		public short? Fito_fk_pais
		{
			get
			{
				return this._Fito_fk_pais;
			}
			set
			{
				this.SetField<short?>(ref this._Fito_fk_pais, value, "Fito_fk_pais");
			}
		}
		public string Fito_telefono
		{
			get
			{
				return this._Fito_telefono;
			}
			set
			{
				this.SetField<string>(ref this._Fito_telefono, value, "Fito_telefono");
			}
		}
		public string Fito_email
		{
			get
			{
				return this._Fito_email;
			}
			set
			{
				this.SetField<string>(ref this._Fito_email, value, "Fito_email");
			}
		}
		/// <summary>
		/// Like the other Fito_ dates, kept nullable so an unset value is distinguishable from a
		/// real date.
		/// </summary>
		public DateTime? Fito_fecha_reto
		{
			get
			{
				return this._Fito_fecha_reto;
			}
			set
			{
				this.SetField<DateTime?>(ref this._Fito_fecha_reto, value, "Fito_fecha_reto");
			}
		}
		public DateTime? Fito_fecha_exp_anawin
		{
			get
			{
				return this._Fito_fecha_exp_anawin;
			}
			set
			{
				this.SetField<DateTime?>(ref this._Fito_fecha_exp_anawin, value, "Fito_fecha_exp_anawin");
			}
		}
		/// <summary>
		/// The three *_direccion_completa properties are plain stored strings; nothing here
		/// rebuilds them from the individual address fields, so whoever changes those fields must
		/// also set these.
		/// </summary>
		public string Fiscal_direccion_completa
		{
			get
			{
				return this._Fiscal_direccion_completa;
			}
			set
			{
				this.SetField<string>(ref this._Fiscal_direccion_completa, value, "Fiscal_direccion_completa");
			}
		}
		public string Envio_direccion_completa
		{
			get
			{
				return this._Envio_direccion_completa;
			}
			set
			{
				this.SetField<string>(ref this._Envio_direccion_completa, value, "Envio_direccion_completa");
			}
		}
		public string Fito_direccion_completa
		{
			get
			{
				return this._Fito_direccion_completa;
			}
			set
			{
				this.SetField<string>(ref this._Fito_direccion_completa, value, "Fito_direccion_completa");
			}
		}
		public short? Terminal
		{
			get
			{
				return this._Terminal;
			}
			set
			{
				this.SetField<short?>(ref this._Terminal, value, "Terminal");
			}
		}
		public string Numero_tarjeta
		{
			get
			{
				return this._Numero_tarjeta;
			}
			set
			{
				this.SetField<string>(ref this._Numero_tarjeta, value, "Numero_tarjeta");
			}
		}
		public bool? Tpv
		{
			get
			{
				return this._Tpv;
			}
			set
			{
				this.SetField<bool?>(ref this._Tpv, value, "Tpv");
			}
		}
		public Guid? Fk_cierre_caja
		{
			get
			{
				return this._Fk_cierre_caja;
			}
			set
			{
				this.SetField<Guid?>(ref this._Fk_cierre_caja, value, "Fk_cierre_caja");
			}
		}
		public bool? Cerrado_tpv
		{
			get
			{
				return this._Cerrado_tpv;
			}
			set
			{
				this.SetField<bool?>(ref this._Cerrado_tpv, value, "Cerrado_tpv");
			}
		}
		public string Fk_persona_tpv
		{
			get
			{
				return this._Fk_persona_tpv;
			}
			set
			{
				this.SetField<string>(ref this._Fk_persona_tpv, value, "Fk_persona_tpv");
			}
		}
		public decimal? Importe_total_entregado
		{
			get
			{
				return this._Importe_total_entregado;
			}
			set
			{
				this.SetField<decimal?>(ref this._Importe_total_entregado, value, "Importe_total_entregado");
			}
		}
		public decimal? Cambio_entregar
		{
			get
			{
				return this._Cambio_entregar;
			}
			set
			{
				this.SetField<decimal?>(ref this._Cambio_entregar, value, "Cambio_entregar");
			}
		}
		public string Codigo_postal_ticket
		{
			get
			{
				return this._Codigo_postal_ticket;
			}
			set
			{
				this.SetField<string>(ref this._Codigo_postal_ticket, value, "Codigo_postal_ticket");
			}
		}
		public string Email_ticket
		{
			get
			{
				return this._Email_ticket;
			}
			set
			{
				this.SetField<string>(ref this._Email_ticket, value, "Email_ticket");
			}
		}
		/// <summary>
		/// Vales_desde and Vales_hasta are two independent nullable ints; nothing in this class
		/// checks that one is not greater than the other.
		/// </summary>
		public int? Vales_desde
		{
			get
			{
				return this._Vales_desde;
			}
			set
			{
				this.SetField<int?>(ref this._Vales_desde, value, "Vales_desde");
			}
		}
		public int? Vales_hasta
		{
			get
			{
				return this._Vales_hasta;
			}
			set
			{
				this.SetField<int?>(ref this._Vales_hasta, value, "Vales_hasta");
			}
		}
		public string Telefono_ticket
		{
			get
			{
				return this._Telefono_ticket;
			}
			set
			{
				this.SetField<string>(ref this._Telefono_ticket, value, "Telefono_ticket");
			}
		}
		public string Cae
		{
			get
			{
				return this._Cae;
			}
			set
			{
				this.SetField<string>(ref this._Cae, value, "Cae");
			}
		}
		public string Fk_destinatario
		{
			get
			{
				return this._Fk_destinatario;
			}
			set
			{
				this.SetField<string>(ref this._Fk_destinatario, value, "Fk_destinatario");
			}
		}
		public Guid? Fk_direccion_destinatario
		{
			get
			{
				return this._Fk_direccion_destinatario;
			}
			set
			{
				this.SetField<Guid?>(ref this._Fk_direccion_destinatario, value, "Fk_direccion_destinatario");
			}
		}
		public string Cae_destinatario
		{
			get
			{
				return this._Cae_destinatario;
			}
			set
			{
				this.SetField<string>(ref this._Cae_destinatario, value, "Cae_destinatario");
			}
		}
		public string Numero_EMCS
		{
			get
			{
				return this._Numero_EMCS;
			}
			set
			{
				this.SetField<string>(ref this._Numero_EMCS, value, "Numero_EMCS");
			}
		}
		public DateTime? Fecha_presentacion_EMCS
		{
			get
			{
				return this._Fecha_presentacion_EMCS;
			}
			set
			{
				this.SetField<DateTime?>(ref this._Fecha_presentacion_EMCS, value, "Fecha_presentacion_EMCS");
			}
		}
		public string Emcs_aduana
		{
			get
			{
				return this._Emcs_aduana;
			}
			set
			{
				this.SetField<string>(ref this._Emcs_aduana, value, "Emcs_aduana");
			}
		}
		public decimal? Peso_bruto_arc
		{
			get
			{
				return this._Peso_bruto_arc;
			}
			set
			{
				this.SetField<decimal?>(ref this._Peso_bruto_arc, value, "Peso_bruto_arc");
			}
		}
		public string Pais_emcs
		{
			get
			{
				return this._Pais_emcs;
			}
			set
			{
				this.SetField<string>(ref this._Pais_emcs, value, "Pais_emcs");
			}
		}
		public string Serie_numero_factura_sii
		{
			get
			{
				return this._Serie_numero_factura_sii;
			}
			set
			{
				this.SetField<string>(ref this._Serie_numero_factura_sii, value, "Serie_numero_factura_sii");
			}
		}
		public DateTime? SII_Fecha
		{
			get
			{
				return this._SII_Fecha;
			}
			set
			{
				this.SetField<DateTime?>(ref this._SII_Fecha, value, "SII_Fecha");
			}
		}
		public string SII_CSV
		{
			get
			{
				return this._SII_CSV;
			}
			set
			{
				this.SetField<string>(ref this._SII_CSV, value, "SII_CSV");
			}
		}
		public byte? SII_Estado
		{
			get
			{
				return this._SII_Estado;
			}
			set
			{
				this.SetField<byte?>(ref this._SII_Estado, value, "SII_Estado");
			}
		}
		public bool? Con_fitosanitarios
		{
			get
			{
				return this._Con_fitosanitarios;
			}
			set
			{
				this.SetField<bool?>(ref this._Con_fitosanitarios, value, "Con_fitosanitarios");
			}
		}
		public string Acta_m_observaciones
		{
			get
			{
				return this._Acta_m_observaciones;
			}
			set
			{
				this.SetField<string>(ref this._Acta_m_observaciones, value, "Acta_m_observaciones");
			}
		}
		public string Acta_m_rep_vendedor
		{
			get
			{
				return this._Acta_m_rep_vendedor;
			}
			set
			{
				this.SetField<string>(ref this._Acta_m_rep_vendedor, value, "Acta_m_rep_vendedor");
			}
		}
		public string Acta_m_rep_comprador
		{
			get
			{
				return this._Acta_m_rep_comprador;
			}
			set
			{
				this.SetField<string>(ref this._Acta_m_rep_comprador, value, "Acta_m_rep_comprador");
			}
		}
		public DateTime? Acta_m_fecha
		{
			get
			{
				return this._Acta_m_fecha;
			}
			set
			{
				this.SetField<DateTime?>(ref this._Acta_m_fecha, value, "Acta_m_fecha");
			}
		}
		public DateTime? Fecha_inicio
		{
			get
			{
				return this._Fecha_inicio;
			}
			set
			{
				this.SetField<DateTime?>(ref this._Fecha_inicio, value, "Fecha_inicio");
			}
		}
		public DateTime? Fecha_fin
		{
			get
			{
				return this._Fecha_fin;
			}
			set
			{
				this.SetField<DateTime?>(ref this._Fecha_fin, value, "Fecha_fin");
			}
		}
		public byte? Tipo_precio
		{
			get
			{
				return this._Tipo_precio;
			}
			set
			{
				this.SetField<byte?>(ref this._Tipo_precio, value, "Tipo_precio");
			}
		}
		public byte? Tipo_contrato
		{
			get
			{
				return this._Tipo_contrato;
			}
			set
			{
				this.SetField<byte?>(ref this._Tipo_contrato, value, "Tipo_contrato");
			}
		}
		public byte? Estado_contrato
		{
			get
			{
				return this._Estado_contrato;
			}
			set
			{
				this.SetField<byte?>(ref this._Estado_contrato, value, "Estado_contrato");
			}
		}
		public DateTime? Fecha_confirm_prov
		{
			get
			{
				return this._Fecha_confirm_prov;
			}
			set
			{
				this.SetField<DateTime?>(ref this._Fecha_confirm_prov, value, "Fecha_confirm_prov");
			}
		}
		public string Fk_cc_contrapartida
		{
			get
			{
				return this._Fk_cc_contrapartida;
			}
			set
			{
				this.SetField<string>(ref this._Fk_cc_contrapartida, value, "Fk_cc_contrapartida");
			}
		}
		public DateTime? Fecha_integracion
		{
			get
			{
				return this._Fecha_integracion;
			}
			set
			{
				this.SetField<DateTime?>(ref this._Fecha_integracion, value, "Fecha_integracion");
			}
		}
		public string Fk_c_contable_integrada
		{
			get
			{
				return this._Fk_c_contable_integrada;
			}
			set
			{
				this.SetField<string>(ref this._Fk_c_contable_integrada, value, "Fk_c_contable_integrada");
			}
		}
		public DateTime? Fecha_validar_integracion
		{
			get
			{
				return this._Fecha_validar_integracion;
			}
			set
			{
				this.SetField<DateTime?>(ref this._Fecha_validar_integracion, value, "Fecha_validar_integracion");
			}
		}
		public Guid? Aux_Id_temporal
		{
			get
			{
				return this._Aux_Id_temporal;
			}
			set
			{
				this.SetField<Guid?>(ref this._Aux_Id_temporal, value, "Aux_Id_temporal");
			}
		}
		public Guid? Aux_Id_ped_venta_previo
		{
			get
			{
				return this._Aux_Id_ped_venta_previo;
			}
			set
			{
				this.SetField<Guid?>(ref this._Aux_Id_ped_venta_previo, value, "Aux_Id_ped_venta_previo");
			}
		}
		public string Aux_serie_factura_asociada
		{
			get
			{
				return this._Aux_serie_factura_asociada;
			}
			set
			{
				this.SetField<string>(ref this._Aux_serie_factura_asociada, value, "Aux_serie_factura_asociada");
			}
		}
		public long? Aux_numero_factura_asociada
		{
			get
			{
				return this._Aux_numero_factura_asociada;
			}
			set
			{
				this.SetField<long?>(ref this._Aux_numero_factura_asociada, value, "Aux_numero_factura_asociada");
			}
		}
		public string Matricula_remolque
		{
			get
			{
				return this._Matricula_remolque;
			}
			set
			{
				this.SetField<string>(ref this._Matricula_remolque, value, "Matricula_remolque");
			}
		}
		/// <summary>
		/// Unlike almost every other field here this is a non-nullable bool, so a new document
		/// starts with it false rather than unset.
		/// </summary>
		public bool Generar_deca
		{
			get
			{
				return this._Generar_deca;
			}
			set
			{
				this.SetField<bool>(ref this._Generar_deca, value, "Generar_deca");
			}
		}
		/// <summary>
		/// Holds a reference to a DecaEdicionDto; SetField is given the object itself, so later
		/// edits to that object are not themselves routed through this setter.
		/// </summary>
		public DecaEdicionDto Deca_edicion
		{
			get
			{
				return this._Deca_edicion;
			}
			set
			{
				this.SetField<DecaEdicionDto>(ref this._Deca_edicion, value, "Deca_edicion");
			}
		}
		public List<string> AplicarSuceso(SucesoDocDto suceso, IDocDatosSucesos datos)
		{
			List<string> list = new List<string>();
			Doc_lineasDto doc_lineasDto = null;
			if (suceso == null)
			{
				suceso = new SucesoDocDto{
					Tipo = TipoSucesoDoc.Todo
				};
			}
			// Reloading and the currency check run before the switch, so every branch and the
			// final totals work on the refreshed document.
			this.RehidrataDesdeCero(datos);
			this.AseguraDivisa(datos);
			// When the event names a line that is no longer in Docs_lineas, a warning is added,
			// except for LineaBorrada where the line is expected to be gone. doc_lineasDto then
			// stays null and the line-specific branches below do nothing.
			if (suceso.IdLinea != null)
			{
				doc_lineasDto = this.Docs_lineas.FirstOrDefault((Doc_lineasDto l) => l.Id == suceso.IdLinea.Value);
				if (doc_lineasDto == null && suceso.Tipo != TipoSucesoDoc.LineaBorrada)
				{
					list.Add("La línea del suceso no está en el documento.");
				}
			}
			// Event types without a case here, LineaBorrada among them, get only the full line and
			// total recalculation after the switch.
			switch (suceso.Tipo)
			{
			case TipoSucesoDoc.LineaArticulo:
				if (doc_lineasDto != null)
				{
					this.SucesoArticuloEnLinea(doc_lineasDto, datos, list);
				}
				break;

			// Quantity changes may move the line into another quantity-dependent price, so the
			// tariff is refreshed before amounts; the bool returned by RefrescaTarifaPorCantidad
			// is not needed here.
			case TipoSucesoDoc.LineaCantidad:
				if (doc_lineasDto != null)
				{
					this.RefrescaTarifaPorCantidad(doc_lineasDto, datos);
					this.ActualizaImportesDeLinea(doc_lineasDto);
				}
				break;

			// An amount edit keeps the current prices and discounts and only recomputes the line's
			// amounts from them.
			case TipoSucesoDoc.LineaImporte:
				if (doc_lineasDto != null)
				{
					this.ActualizaImportesDeLinea(doc_lineasDto);
				}
				break;

			// A change of person, date or tariff on the header can change every line's price, so
			// all eligible lines are re-priced.
			case TipoSucesoDoc.CabeceraPersona:
			case TipoSucesoDoc.CabeceraFecha:
			case TipoSucesoDoc.CabeceraTarifa:
				this.RecalculaTarifaLineas(datos);
				break;

			case TipoSucesoDoc.Todo:
			{
				// Only non-text lines with an article and no Precio_bruto are filled in; lines
				// already carrying a price are left as they are. The query is materialised with
				// ToList before the loop runs.
				foreach (Doc_lineasDto item in (from x in this.Docs_lineas
				where !x.EsTexto && !string.IsNullOrEmpty(x.Fk_articulo) && !x.Precio_bruto.HasValue
				select x).ToList<Doc_lineasDto>())
				{
					this.SucesoArticuloEnLinea(item, datos, list);
				}
				break;
			}
			}
			// Runs for every event type, so totals are consistent even when a branch did nothing
			// or the line was not found.
			this.ActualizaImportesLineas();
			this.ActualizaTotales(false);
			return list;
		}
		/// <summary>
		/// Loads the currency entity only when it is not already set and a currency code exists;
		/// with no Divisa code, DivisaEty stays null.
		/// </summary>
		private void AseguraDivisa(IDocDatos datos)
		{
			if (this.DivisaEty != null)
			{
				return;
			}
			if (this.Divisa != null)
			{
				this.DivisaEty = datos.GetDivisa(this.Divisa);
			}
		}
		/// <summary>
		/// Other taxes are updated first, then the line amounts, using the header's VAT-included
		/// flag, price currency and the two header discounts Dto_pp and Dto_esp.
		/// </summary>
		private void ActualizaImportesDeLinea(Doc_lineasDto lin)
		{
			lin.ActualizaOtrosImpuestos();
			lin.ActualizaImportes(this.Tarifa_iva_incluido, this.DivisaPrecios, this.Dto_pp, this.Dto_esp, false);
		}
		/// <summary>
		/// Fills a line from its article: description, at least one package, supplier for sales
		/// orders, accounting account, tariff and discounts, VAT, amounts and distributions, in
		/// that order. A line without an article is skipped with no warning.
		/// </summary>
		private void SucesoArticuloEnLinea(Doc_lineasDto linea, IDocDatosSucesos datos, List<string> avisos)
		{
			decimal one = 1m;
			if (string.IsNullOrEmpty(linea.Fk_articulo))
			{
				return;
			}
			this.HidrataLinea(linea, datos);
			// If the article could not be loaded, a warning naming the article code is added and
			// the line is left otherwise unchanged.
			if (linea.ArticuloEty == null)
			{
				avisos.Add(string.Format("No se han podido cargar los datos del artículo \"{0}\".", linea.Fk_articulo));
				return;
			}
			linea.Articulo_descripcion = linea.ArticuloEty.Descripcion;
			// Null or below one becomes one. For example 0.5 becomes 1, while 3 stays 3.
			linea.Bultos = ((linea.Bultos == null || linea.Bultos < one) ? new decimal?(one) : linea.Bultos);
			// Only sales orders get Fk_tercero, taken from the usual supplier of the article.
			if (this.Tipo == TipoDoc.Pedidos_venta)
			{
				linea.Fk_tercero = datos.GetProveedorHabitual(linea.Fk_articulo);
			}
			// Purchases take the article's purchase account. Sales take the account forced for the
			// document's series when it is non-empty, and otherwise the article's sales account.
			if (this.EsCompra)
			{
				linea.Fk_cuenta_contable = linea.ArticuloEty.Fk_cuenta_compras;
			}
			else
			{
				string cuentaForzadaSerieFacVenta = datos.GetCuentaForzadaSerieFacVenta(this.Serie);
				linea.Fk_cuenta_contable = (string.IsNullOrEmpty(cuentaForzadaSerieFacVenta) ? linea.ArticuloEty.Fk_cuenta_ventas : cuentaForzadaSerieFacVenta);
			}
			// Tariffs and discounts depend on the person, so without a Codigo_persona the line
			// keeps whatever prices it already has.
			if (!string.IsNullOrEmpty(this.Codigo_persona))
			{
				this.RefrescaTarifaYDescuentos(linea, datos);
			}
			// VAT is set before amounts are recomputed so the amounts use the new rates;
			// distributions come last, after the amounts.
			this.AplicaIvaArticuloPersona(linea, datos);
			this.ActualizaImportesDeLinea(linea);
			this.AplicaPlantillaRepartos(linea, datos);
		}
		/// <summary>
		/// Looks up the price for this article, person, agent, quantity, tariff and date.
		/// TipoTarifa is 1 for purchases and 0 for sales. Returns true only when a price was found
		/// and that tariff excludes discounts.
		/// </summary>
		private bool RefrescaTarifa(Doc_lineasDto lin, IDocDatosSucesos datos)
		{
			PrecioTarifa tar = datos.GetPrecioTarifa(new GetPrecioArticuloClienteTarifaDto
			{
				Articulo = lin.Fk_articulo,
				Cliente = this.Codigo_persona,
				Representante = this.Representante1,
				Cantidad = lin.Cantidad,
				Tarifa = this.Tarifa,
				Fecha = this.Fecha_hora,
				TipoTarifa = (TipoTarifaEnum)(this.EsCompra ? 1 : 0),
				TarifaIvaIncluido = this.Tarifa_iva_incluido
			});
			// One tariff price is written to Precio_bruto, Precio_tarifa and PVP alike. With no
			// tariff found, the line's existing prices are kept.
			if (tar != null)
			{
				lin.Precio_bruto = tar.Precio;
				lin.Precio_tarifa = tar.Precio;
				lin.Tarifa_iva_incluido = this.Tarifa_iva_incluido;
				lin.PVP = tar.Precio;
			}
			// When the tariff allows discounts, or no tariff was found, the method returns false
			// and the caller goes on to apply article-person discounts.
			if (tar == null || !tar.Tarifa_sin_descuentos)
			{
				return false;
			}
			// For a tariff without discounts, both discount values are zeroed and their
			// descriptions cleared; Tipo_calculo_dto1, Tipo_calculo_dto2 and Aplicacion_dto2 are
			// left as they were.
			lin.Valor_dto1 = 0m;
			lin.Valor_dto2 = 0m;
			lin.Descripcion_dto1 = null;
			lin.Descripcion_dto2 = null;
			return true;
		}
		/// <summary>
		/// Discounts are looked up only when RefrescaTarifa returns false, so a no-discount tariff
		/// is never overridden by article-person discounts.
		/// </summary>
		private void RefrescaTarifaYDescuentos(Doc_lineasDto lin, IDocDatosSucesos datos)
		{
			if (this.RefrescaTarifa(lin, datos))
			{
				return;
			}
			this.AplicaDescuentosArticuloPersona(lin, datos);
		}
		/// <summary>
		/// Returns false without touching the line for null, text or promotion lines, lines without
		/// an article, documents without a person, or when quantity tariffs are off for this side
		/// (purchase or sale).
		/// </summary>
		private bool RefrescaTarifaPorCantidad(Doc_lineasDto lin, IDocDatosSucesos datos)
		{
			if (lin == null || lin.EsTexto || lin.Promocion || string.IsNullOrEmpty(lin.Fk_articulo) || string.IsNullOrEmpty(this.Codigo_persona))
			{
				return false;
			}
			if (!datos.TarifasPorCantidad(this.EsCompra))
			{
				return false;
			}
			this.RefrescaTarifaYDescuentos(lin, datos);
			return true;
		}
		/// <summary>
		/// The document kind code sent to the lookup is "FC" for purchases, "FS" for simplified
		/// invoices and "FV" for any other sale.
		/// </summary>
		private void AplicaDescuentosArticuloPersona(Doc_lineasDto linea, IDocDatosSucesos datos)
		{
			string tipo_doc = this.EsCompra ? "FC" : ((this.Tipo == TipoDoc.Factura_simplificada) ? "FS" : "FV");
			DescuentosDTO descuentoArticuloPersona = datos.GetDescuentoArticuloPersona(tipo_doc, linea.Fk_articulo, this.Codigo_persona, this.Fecha_hora, (TipoTarifaEnum)(this.EsCompra ? 1 : 0));
			// A missing result or one with an empty Id leaves the line's current discounts
			// untouched rather than clearing them.
			if (descuentoArticuloPersona == null || descuentoArticuloPersona.Id == Guid.Empty)
			{
				return;
			}
			// All discount fields are copied from the result, replacing both discounts on the
			// line.
			linea.Tipo_calculo_dto1 = descuentoArticuloPersona.Tipo_dto1;
			linea.Valor_dto1 = descuentoArticuloPersona.Valor_dto1;
			linea.Tipo_calculo_dto2 = descuentoArticuloPersona.Tipo_dto2;
			linea.Valor_dto2 = descuentoArticuloPersona.Valor_dto2;
			linea.Descripcion_dto1 = descuentoArticuloPersona.Descripcion_dto1;
			linea.Descripcion_dto2 = descuentoArticuloPersona.Descripcion_dto2;
			linea.Aplicacion_dto2 = descuentoArticuloPersona.Aplicacion_dto2;
		}
		/// <summary>
		/// Sets the line's VAT code and VAT, IRPF and surcharge rates from the person and article.
		/// Without a person, an article or a lookup result, the line's current values are kept.
		/// </summary>
		private void AplicaIvaArticuloPersona(Doc_lineasDto linea, IDocDatosSucesos datos)
		{
			if (string.IsNullOrEmpty(this.Codigo_persona) || string.IsNullOrEmpty(linea.Fk_articulo))
			{
				return;
			}
			IvasDto ivaPersonaArticulo = datos.GetIvaPersonaArticulo(this.Codigo_persona, linea.Fk_articulo, this.EsCompra);
			if (ivaPersonaArticulo == null)
			{
				return;
			}
			linea.Codigo_iva = new short?(ivaPersonaArticulo.Codigo);
			linea.Valor_iva = ivaPersonaArticulo.Pc_iva;
			linea.Aplicacion_irpf = ivaPersonaArticulo.Aplicacion_irpf;
			linea.Valor_irpf = ivaPersonaArticulo.Pc_irpf;
			linea.Valor_recargo = ivaPersonaArticulo.Pc_re;
		}
		/// <summary>
		/// Replaces the line's distributions with the template for its article, cost centre and
		/// date. It returns false and keeps the existing distributions when the line is null or
		/// text, or when the template is null or empty.
		/// </summary>
		private bool AplicaPlantillaRepartos(Doc_lineasDto linea, IDocDatosSucesos datos)
		{
			if (linea == null || linea.EsTexto)
			{
				return false;
			}
			IReadOnlyList<Doc_repartosDto> plantillaRepartos = datos.GetPlantillaRepartos(linea, new int?(this.Fk_centro), this.Fecha_hora);
			if (plantillaRepartos == null || plantillaRepartos.Count == 0)
			{
				return false;
			}
			// Existing distributions are cleared first, so the line ends up with exactly the
			// template rows and no leftovers.
			linea.Docs_repartos.Clear();
			foreach (Doc_repartosDto doc_repartosDto in plantillaRepartos)
			{
				linea.Docs_repartos.Add(doc_repartosDto);
			}
			return true;
		}
		/// <summary>
		/// Re-prices every non-text, non-promotion line with an article and returns how many lines
		/// were updated. It returns 0 straight away when the document has no person.
		/// </summary>
		public int RecalculaTarifaLineas(IDocDatosSucesos datos)
		{
			if (string.IsNullOrEmpty(this.Codigo_persona))
			{
				return 0;
			}
			int num = 0;
			foreach (Doc_lineasDto doc_lineasDto in (from x in this.Docs_lineas
			where !x.EsTexto && !x.Promocion && !string.IsNullOrEmpty(x.Fk_articulo)
			select x).ToList<Doc_lineasDto>())
			{
				// Article data is loaded only when missing. A line whose article still cannot be
				// loaded is skipped silently and not counted, unlike in SucesoArticuloEnLinea,
				// which adds a warning.
				if (doc_lineasDto.ArticuloEty == null)
				{
					this.HidrataLinea(doc_lineasDto, datos);
				}
				if (doc_lineasDto.ArticuloEty != null)
				{
					this.RefrescaTarifaYDescuentos(doc_lineasDto, datos);
					// VAT is filled in only for lines without a Codigo_iva, so a VAT code already
					// on the line is kept.
					if (!doc_lineasDto.Codigo_iva.HasValue)
					{
						this.AplicaIvaArticuloPersona(doc_lineasDto, datos);
					}
					this.ActualizaImportesDeLinea(doc_lineasDto);
					// Distribution amounts are recomputed from their percentages after the line
					// amounts change, so they follow the new line total.
					doc_lineasDto.ActualizaImporteRepartosSegunPorcentaje();
					num++;
				}
			}
			return num;
		}
		/// <summary>
		/// Maps instalment number 1 to 12 onto Venc1 to Venc12. An unset instalment or any other
		/// number gives 0. For example, NumVenc 3 with Venc3 set to 60 returns 60.
		/// </summary>
		private static short GetDiasFormaPago(Formas_de_pagoDto fp, byte NumVenc)
		{
			switch (NumVenc)
			{
			case 1:
				return fp.Venc1.GetValueOrDefault(0);
			case 2:
				return fp.Venc2.GetValueOrDefault(0);
			case 3:
				return fp.Venc3.GetValueOrDefault(0);
			case 4:
				return fp.Venc4.GetValueOrDefault(0);
			case 5:
				return fp.Venc5.GetValueOrDefault(0);
			case 6:
				return fp.Venc6.GetValueOrDefault(0);
			case 7:
				return fp.Venc7.GetValueOrDefault(0);
			case 8:
				return fp.Venc8.GetValueOrDefault(0);
			case 9:
				return fp.Venc9.GetValueOrDefault(0);
			case 10:
				return fp.Venc10.GetValueOrDefault(0);
			case 11:
				return fp.Venc11.GetValueOrDefault(0);
			case 12:
				return fp.Venc12.GetValueOrDefault(0);
			default:
				return 0;
			}
		}
		/// <summary>
		/// Same mapping as GetDiasFormaPago, but over the percentage fields Venc1_pc to Venc12_pc.
		/// An unset value or a number outside 1 to 12 gives 0.
		/// </summary>
		private static decimal GetPorcentajePago(Formas_de_pagoDto fp, byte NumVenc)
		{
			switch (NumVenc)
			{
			case 1:
				return fp.Venc1_pc.GetValueOrDefault(0m);
			case 2:
				return fp.Venc2_pc.GetValueOrDefault(0m);
			case 3:
				return fp.Venc3_pc.GetValueOrDefault(0m);
			case 4:
				return fp.Venc4_pc.GetValueOrDefault(0m);
			case 5:
				return fp.Venc5_pc.GetValueOrDefault(0m);
			case 6:
				return fp.Venc6_pc.GetValueOrDefault(0m);
			case 7:
				return fp.Venc7_pc.GetValueOrDefault(0m);
			case 8:
				return fp.Venc8_pc.GetValueOrDefault(0m);
			case 9:
				return fp.Venc9_pc.GetValueOrDefault(0m);
			case 10:
				return fp.Venc10_pc.GetValueOrDefault(0m);
			case 11:
				return fp.Venc11_pc.GetValueOrDefault(0m);
			case 12:
				return fp.Venc12_pc.GetValueOrDefault(0m);
			default:
				return 0m;
			}
		}
		/// <summary>
		/// Cuts to two decimals towards zero without rounding. For example, 12.349 becomes 1234.9,
		/// then 1234, then 12.34, and -1.239 becomes -1.23 rather than -1.24.
		/// </summary>
		private static decimal Truncar2decimales(decimal numero)
		{
			return decimal.Truncate(numero * 100m) / 100m;
		}
	}
}
