/*
 * Builds the combo lists of EnumColecciones from enumerations. The static constructor fills every
 * listed collection once, through DeEnum, which turns an enum into one ColCombo per value. Most
 * results are copied into a new ObservableCollection, but colTipoPistacho and
 * colTipoAgrupacionFicheroSepa take the plain list. GetDescripcionMes stands apart and gives month
 * names from the current culture. Because every list is built in the static constructor, an
 * exception while building any one of them makes the whole class unusable through a
 * TypeInitializationException.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelteFen;

namespace Globales
{
    public partial class EnumColecciones
    {
        /// <summary>
        /// Llena las listas que recogen los valores de un enumerado (colX con el enumerado X, XEnum
        /// o TipoX) la primera vez que se usa la clase, antes de que un combo las enlace.
        /// </summary>
        static EnumColecciones()
        {
            // Takes the List from DeEnum directly, with no ObservableCollection wrapper, unlike
            // most lists below.
            colTipoPistacho = DeEnum<Globales.TipoPistachoEnum>();
            // The ObservableCollection constructor copies the items of the list, so the list
            // returned by DeEnum is not kept.
            ColEstadosPresupuesto = new ObservableCollection<ColCombo>(DeEnum<Globales.EstadosPresupuestoEnum>());
            // Enumerations come from both Globales and BelteFen, and the namespace prefix picks
            // which one.
            colEstadoPersona = new ObservableCollection<ColCombo>(DeEnum<BelteFen.EstadoPersonaEnum>());
            colTipoSocio = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoSocioEnum>());
            colEtiquetasPaletsTipoDocumento = new ObservableCollection<ColCombo>(DeEnum<Globales.EtiquetasPaletsTipoDocumento>());
            colRegimenSS = new ObservableCollection<ColCombo>(DeEnum<Globales.RegimenSSEnum>());
            colTipoObjBascula = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoObjBascula>());
            colEstadoEnvioRvc = new ObservableCollection<ColCombo>(DeEnum<Globales.EstadoEnvioRvc>());
            colTipoFacturacion = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoFacturacionEnum>());
            colTipoFacturacionCompras = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoFacturacionComprasEnum>());
            colEstadoTramitacionPedidoCompra = new ObservableCollection<ColCombo>(DeEnum<BelteFen.EstadoTramitacionPedidoCompraEnum>());
            colTipoAgrupHojaCargaAlbaran = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoAgrupHojaCargaAlbaranEnum>());
            colTipoCreacionClientesWoo = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoCreacionClientesWooEnum>());
            colTipoMonedero = new ObservableCollection<ColCombo>(DeEnum<BelteFen.TipoMonedero>());
            colTiposDtoTarifaIntranet = new ObservableCollection<ColCombo>(DeEnum<Globales.TiposDtoTarifaIntranetEnum>());
            colTipoLogo = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoLogoEnum>());
            colOpcionesTramaMaquina = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoOpcionesTramaMaquina>());
            colOpcionesActualizacionMaquina = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoOpcionesActualizacionMaquina>());
            colEstadoEmcs = new ObservableCollection<ColCombo>(DeEnum<Globales.EstadoEmcsEnum>());
            ColEdiTipoMensaje = new ObservableCollection<ColCombo>(DeEnum<Globales.EdiTipoMensajeEnum>());
            ColEdiEstado = new ObservableCollection<ColCombo>(DeEnum<Globales.EdiEstadoEnum>());
            ColTipoLineaDocumento = new ObservableCollection<ColCombo>(DeEnum<BelteFen.TipoLineaDocumentoEnum>());
            ColTipoLineaPagoCuenta = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoLineaPagoCuentaEnum>());
            colSexoPersona = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoSexoPersona>());
            colTipoLink = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoLinkEnum>());
            colPantallaImpresora = new ObservableCollection<ColCombo>(DeEnum<Globales.PantallaImpresoraEnum>());
            colPaletCajaOtros = new ObservableCollection<ColCombo>(DeEnum<Globales.PaletCajaOtrosEnum>());
            colTipoTratamientoLoteEdi = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoTratamientoLoteEdiEnum>());
            colFormatoEnvioSeres = new ObservableCollection<ColCombo>(DeEnum<Globales.FormatoEnvioSeresEnum>());
            colTipoJornada = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoJornada>());
            colConsultaGridAlbaranesVenta = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoConsultaGridAlbaranesVenta>());
            colConsultaGridCopages = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoConsultaGridCopages>());
            colConsultaGridLiquidaciones = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoConsultaGridLiquidaciones>());
            colTipoOrigenPortal_WebLog = new ObservableCollection<ColCombo>(DeEnum<BelteFen.TipoOrigenPortal_WebLog>());
            ColClasificacionCoste = new ObservableCollection<ColCombo>(DeEnum<Globales.ClasificacionCosteEnum>());
            ColAperturaPantallas = new ObservableCollection<ColCombo>(DeEnum<Globales.AperturaPantallasEnum>());
            ColSistemaLiquidaciones = new ObservableCollection<ColCombo>(DeEnum<Globales.SistemaLiquidacionesEnum>());
            colTipoNotificacionDocumento = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoNotificacionDocumentoEnum>());
            colTipoLiqTerceros = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoLiqTercerosEnum>());
            ColVariosTipoMosto = new ObservableCollection<ColCombo>(DeEnum<Globales.VariosTipoMosto>());
            ColEstadoLiqAlbaran = new ObservableCollection<ColCombo>(DeEnum<Globales.EstadoLiqAlbaranEnum>());
            ColEstadoAlbLiq = new ObservableCollection<ColCombo>(DeEnum<Globales.EstadoAlbLiqEnum>());
            ColTipoPrecioLiq = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoPrecioLiqEnum>());
            ColTipoPrecioSobreCantidadLiqArticulos = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoPrecioSobreCantidadLiqArticulosEnum>());
            ColTipoSalidaBascula = new ObservableCollection<ColCombo>(DeEnum<BelteFen.TipoSalidaBasculaEnum>());
            ColTiposUsosPerfilesJornada = new ObservableCollection<ColCombo>(DeEnum<Globales.TiposUsosPerfilesJornada>());
            ColArticuloTipologia = new ObservableCollection<ColCombo>(DeEnum<Globales.ArticuloTipologiaEnum>());
            ColTipoIva = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoIvaEnum>());
            ColTipoCalculoActivo = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoCalculoActivoEnum>());
            ColRetoCategoriasTransporteAdr = new ObservableCollection<ColCombo>(DeEnum<Globales.RetoCategoriasTransporteAdrEnum>());
            ColRetoGruposEmbalaje = new ObservableCollection<ColCombo>(DeEnum<Globales.RetoGruposEmbalajeEnum>());
            ColFormatoLoteAutomatico = new ObservableCollection<ColCombo>(DeEnum<BelteFen.FormatoLoteAutomaticoEnum>());
            ColTipoCorreo = new ObservableCollection<ColCombo>(DeEnum<BelteFen.TipoCorreoEnum>());
            ColInterfazCorreo = new ObservableCollection<ColCombo>(DeEnum<BelteFen.InterfazCorreoEnum>());
            ColTipoValor = new ObservableCollection<ColCombo>(DeEnum<BelteFen.TipoValorEnum>());
            ColEstadoOp = new ObservableCollection<ColCombo>(DeEnum<BelteFen.EstadoOpEnum>());
            ColEstadoOperacion = new ObservableCollection<ColCombo>(DeEnum<Globales.EstadoOperacionEnum>());
            ColEstadoTraspaso = new ObservableCollection<ColCombo>(DeEnum<Globales.EstadoTraspasoEnum>());
            ColEstadoHojaCarga = new ObservableCollection<ColCombo>(DeEnum<BelteFen.EstadoHojaCargaEnum>());
            ColTiposArchivoImportacionExcelFacturasVenta = new ObservableCollection<ColCombo>(DeEnum<Globales.TiposArchivoImportacionExcelFacturasVenta>());
            ColTiposArchivoImportacionExcelFacturasCompra = new ObservableCollection<ColCombo>(DeEnum<Globales.TiposArchivoImportacionExcelFacturasCompra>());
            ColTiposArchivoImportacionExcelAlbLiq = new ObservableCollection<ColCombo>(DeEnum<Globales.TiposArchivoImportacionExcelAlbLiq>());
            ColTiposExportacionExcelAlbLiq = new ObservableCollection<ColCombo>(DeEnum<Globales.TiposExportacionExcelAlbLiqEnum>());
            ColEstadoParcela = new ObservableCollection<ColCombo>(DeEnum<Globales.EstadoParcelaEnum>());
            ColBusquedaClientePaywayEnum = new ObservableCollection<ColCombo>(DeEnum<Globales.BusquedaClientePaywayEnum>());
            ColEstadoDesgloseAlbaranes = new ObservableCollection<ColCombo>(DeEnum<Globales.EstadoDesgloseAlbaranesEnum>());
            ColPeriodicidadEnum = new ObservableCollection<ColCombo>(DeEnum<Globales.PeriodicidadPatronEnum>());
            ColPeriodicidadTesoreriaEnum = new ObservableCollection<ColCombo>(DeEnum<Globales.PeriodicidadTesoreriaEnum>());
            ColTipoPenalizacionPlantillaLiq = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoPenalizacionPlantillaLiq>());
            colAntesDespuesImpuestos = new ObservableCollection<ColCombo>(DeEnum<Globales.AntesDespuesImpuestosEnum>());
            colOperadoresEnum = new ObservableCollection<ColCombo>(DeEnum<Globales.OperadoresEnum>());
            colTipoGrupoDiarioFincas = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoGrupoDiarioFincasEnum>());
            colFormatoDiarioGenerico = new ObservableCollection<ColCombo>(DeEnum<Globales.FormatoDiarioGenericoEnum>());
            colFormatoDiarioRepresentante = new ObservableCollection<ColCombo>(DeEnum<Globales.FormatoDiarioRepresentanteEnum>());
            colTipoOrigenStakeHolders = new ObservableCollection<ColCombo>(DeEnum<BelteFen.TipoOrigenStakeHolders>());
            colLibroSociosOpcionListado = new ObservableCollection<ColCombo>(DeEnum<Globales.LibroSociosOpcionListado>());
            colLibroSociosOpcionListadoTiposSocio = new ObservableCollection<ColCombo>(DeEnum<BelteFen.LibroSociosOpcionListadoTiposSocio>());
            colTipoCantidad = new ObservableCollection<ColCombo>(DeEnum<BelteFen.TipoCantidadEnum>());
            colTipoImporte = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoImporteEnum>());
            colTipoAbcVentas = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoAbcVentas>());
            colTipoVentasEMCS = new ObservableCollection<ColCombo>(DeEnum<BelteFen.TipoVentasEMCSEnum>());
            colTipoDocumentoSEPA = new ObservableCollection<ColCombo>(DeEnum<Globales.TipoDocumentoSepa>());
            // Like colTipoPistacho, gets the plain List.
            colTipoAgrupacionFicheroSepa = DeEnum<Globales.TipoAgrupacionFicheroSepa>();
            ColFechaValorFechaVencimiento = new ObservableCollection<ColCombo>(DeEnum<Globales.FechaValorOFechaVencimiento>());
            // The order of these assignments does not matter, since none of them reads another
            // collection.
            colInventarioValoracion = new ObservableCollection<ColCombo>(DeEnum<BelteFen.InventarioValoracionEnum>());
        }

        /// <summary>
        /// Un elemento por valor del enumerado, en su orden, con la descripción sacada del nombre
        /// (los "_" como blancos). El código va en todos los campos numéricos que lo admiten, para
        /// que sirva sea cual sea el campo que el combo usa como valor; la clave es byte si todos los
        /// valores caben en un byte y entero si no.
        /// </summary>
        private static List<ColCombo> DeEnum<TEnum>() where TEnum : struct, Enum
        {
            // An enum with no members gives an empty list.
            var lista = new List<ColCombo>();
            // In the first pass, a single value outside 0..255 makes the whole list use an int
            // key, so every item of one enum shares one key type. For example, values 0, 1 and 3
            // stay byte, while 0 and 300, or -1, switch the list to TInt.
            bool todosByte = true;
            foreach (string nombre in Enum.GetNames(typeof(TEnum)))
            {
                // Convert.ToInt64 turns the boxed value of any underlying type into a long. A
                // ulong value above long.MaxValue throws OverflowException.
                long n = Convert.ToInt64(Enum.Parse(typeof(TEnum), nombre));
                if (n < byte.MinValue || n > byte.MaxValue) todosByte = false;
            }
            // The second pass follows the order Enum.GetNames gives, which sorts by value compared
            // as unsigned, so a negative value comes after the positive ones. Two names with the
            // same value give two items with the same code.
            foreach (string nombre in Enum.GetNames(typeof(TEnum)))
            {
                long n = Convert.ToInt64(Enum.Parse(typeof(TEnum), nombre));
                // longCodigo and decCodigo always hold the value. Descripcion only swaps
                // underscores for blanks, so "Sin_Asignar" becomes "Sin Asignar".
                var col = new ColCombo
                {
                    tipoClave = todosByte ? TipoClaveColCombo.TByte : TipoClaveColCombo.TInt,
                    Descripcion = nombre.Replace('_', ' '),
                    longCodigo = n,
                    decCodigo = n
                };
                // Each narrower field is filled only when the value fits, and otherwise keeps its
                // default. For example, 300 fills intCodigo and shortCodigo but not byteCodigo,
                // and -1 fills intCodigo and shortCodigo only.
                if (n >= int.MinValue && n <= int.MaxValue) col.intCodigo = (int)n;
                if (n >= short.MinValue && n <= short.MaxValue) col.shortCodigo = (short)n;
                if (n >= byte.MinValue && n <= byte.MaxValue) col.byteCodigo = (byte)n;
                // An item's position in the list equals its code only when the values run 0, 1, 2
                // without gaps. For ArticuloEstadoEnum (0, 1, 3) the third item has code 3.
                lista.Add(col);
            }
            return lista;
        }

        /// <summary>
        /// Nombre del mes (1 a 12) en el idioma del equipo, con la inicial en mayúscula; cadena
        /// vacía para otro número.
        /// </summary>
        public static string GetDescripcionMes(int mes)
        {
            // Numbers outside 1 to 12 return an empty string and never reach GetMonthName, which
            // accepts 1 to 13.
            if (mes < 1 || mes > 12) return string.Empty;
            // CurrentCulture belongs to the calling thread, so the same number can give different
            // names on different threads or machines.
            var cultura = System.Globalization.CultureInfo.CurrentCulture;
            // ToTitleCase capitalizes the first letter of each word, so in a Spanish culture month
            // 1 turns "enero" into "Enero". Words already in capitals are left as they are.
            return cultura.TextInfo.ToTitleCase(cultura.DateTimeFormat.GetMonthName(mes));
        }
    }
}
