namespace BelteFen
{
	// Tipos de series
	public enum TipoSerie : int
	{
		/// <summary>
		/// These values are numbered explicitly and stored; NINGUNA sits at 24, in the middle.
		/// </summary>
		SERIE_PRESUPUESTO_COMPRA=0,
		SERIE_PEDIDO_COMPRA=1,
		SERIE_ALBARAN_COMPRA=2,
		SERIE_FACTURA_COMPRA=3,
		SERIE_ALBARAN_COSECHA=4,
		SERIE_PRESUPUESTO_VENTA=5,
		SERIE_PEDIDO_VENTA=6,
		SERIE_ALBARAN_VENTA=7,
		SERIE_FACTURA_VENTA=8,
		SERIE_OTROS_DOCUMENTOS=9,
		SERIE_LIQUIDACION=10,
		SERIE_PAGO_A_CUENTA=11,
		SERIE_DOCUMENTOS_PAGO=12,
		SERIE_DOCUMENTOS_SEPA=13,
		SERIE_OP=14,
		SERIE_COPAGES=15,
		SERIE_HOJA_CARGA=16,
		SERIE_TRASPASO = 17,
		SERIE_FACT_SIMPL = 18,
		SERIE_INVENTARIO = 19,
		SERIE_EXPEDIENTE = 20,
		SERIE_PREVISIONES = 21,
		SERIE_CALIDAD = 22,
		SERIE_CARGA_DESCARGA = 23,
		/// <summary>
		/// Values after NINGUNA were added later in the sequence; keep new ones after 28.
		/// </summary>
		NINGUNA = 24,
		SERIE_CONTRATO_COMPRA = 25,
		SERIE_CONTRATO_VENTA = 26,
		SERIE_LIQUIDACION_TERCEROS = 27,
		SERIE_DAV = 28,
		/// <summary>
		/// Series con control de estoc temporal por documento (consulta de lotes temporales).
		/// </summary>
		AlbaranesClienteVenta_a_Compra = 29,
		AlbaranesProveedorVenta = 30,
		/// <summary>
		/// Orden de registro dentro de un libro (liquidaciones y facturas de compra).
		/// </summary>
		LIBROS_REG_FACTURAS = 31
	}
}
