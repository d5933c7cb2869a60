/*
 * Downloads supplier invoice files from an FTP folder, parses each one with EvnoriaDatParser and
 * builds an unsaved Fac_compra for the Charter centre whose store code matches the document.
 * ValidaConfiguracion checks the settings and returns readable messages without throwing.
 * DescargaYMonta lists the FTP folder and drops files already recorded, by file name or by series,
 * number and store. It downloads the rest into CarpetaLocal, applies the optional date filter and
 * hands each valid document to MontaFactura. MontaFactura maps VAT rates to configured codes,
 * builds one line per rate and then overwrites the VAT footer with the document's own amounts.
 * Progress goes through the status and error callbacks, and each file's outcome is returned as an
 * EvnoriaFacturaMontada.
 */
using BelteFen;
using CalreNix;
using Globales;
using Globales.Helpers;
using Mapster;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Aplicacion.Importadores.Evnoria;

/// <summary>
/// Descarga por FTP las facturas de Evnoria y las monta como <see cref="Fac_compra"/>
/// en el centro Charter que corresponde a cada tienda.
/// </summary>
public class ImportadorFacturasEvnoria
{
    /// <summary>
    /// Import settings, read on every call. Validation, FTP access, VAT mapping and accounts all
    /// depend on them.
    /// </summary>
    private readonly EvnoriaImportacionConfig _cfg;
    /// <summary>
    /// Status callback for progress and warnings. The constructor replaces a null with a no-op, so
    /// it can always be invoked.
    /// </summary>
    private readonly Action<string> _estado;
    /// <summary>
    /// Error callback, kept separate so the caller can show failures apart from ordinary progress.
    /// </summary>
    private readonly Action<string> _error;

    public ImportadorFacturasEvnoria(EvnoriaImportacionConfig configuracion, Action<string> escribeEstado, Action<string> escribeError)
    {
        _cfg = configuracion;
        // A null callback becomes an empty lambda, so later calls need no null checks.
        _estado = escribeEstado ?? (x => { });
        _error = escribeError ?? (x => { });
    }

    /// <summary>Problemas que impiden empezar (persona/artículo/centros por código de Evnoria/cuentas).</summary>
    public List<string> ValidaConfiguracion()
    {
        // Every problem found is collected, so the user sees the full list at once instead of
        // fixing one per run.
        List<string> errores = new List<string>();
        if (_cfg.IpFtp.IsNullOrEmptyOrWhiteSpace()) errores.Add("Indique el servidor FTP de Evnoria.");
        if (_cfg.PuertoFtp <= 0) errores.Add("Indique el puerto del FTP.");
        if (_cfg.Usuario.IsNullOrEmptyOrWhiteSpace()) errores.Add("Indique el usuario del FTP.");
        if (_cfg.CarpetaLocal.IsNullOrEmptyOrWhiteSpace()) errores.Add("Indique la carpeta local donde dejar los ficheros descargados.");
        if (_cfg.CodigoProveedor.IsNullOrEmptyOrWhiteSpace()) errores.Add("Indique el proveedor (Evnoria).");
        if (_cfg.Serie.IsNullOrEmptyOrWhiteSpace()) errores.Add("Indique el libro de facturas de compra.");
        if (_cfg.CodigoArticulo.IsNullOrEmptyOrWhiteSpace()) errores.Add("Indique el artículo genérico con el que se crearán las líneas.");
        if (!_cfg.CodigoIva4.HasValue) errores.Add("Indique el código de IVA del 4%.");
        if (!_cfg.CodigoIva10.HasValue) errores.Add("Indique el código de IVA del 10%.");
        if (!_cfg.CodigoIva21.HasValue) errores.Add("Indique el código de IVA del 21%.");
        if (!_cfg.CodigoIvaAlquiler.HasValue) errores.Add("Indique el código de IVA de los cargos con retención (alquiler).");
        // The company can also come from the purchase book. If the series has its own company,
        // leaving Empresa empty is accepted.
        if (!_cfg.Empresa.HasValue && !HayEmpresaPorSerie()) errores.Add("Indique la empresa de las facturas.");
        if (!_cfg.FechaRecepcion.HasValue) errores.Add("Indique la fecha de recepción de las facturas.");
        if (!_cfg.FechaRegistro.HasValue) errores.Add("Indique la fecha de registro de las facturas.");
        // Dates are compared without their time part, so an equal "desde" and "hasta" day is a
        // valid one-day period.
        if (_cfg.FechaFacturaDesde.HasValue && _cfg.FechaFacturaHasta.HasValue
            && _cfg.FechaFacturaDesde.Value.Date > _cfg.FechaFacturaHasta.Value.Date) errores.Add("La fecha 'desde' del filtro de facturas es posterior a la fecha 'hasta'.");

        // Each account is checked twice: first that it is filled, then that it exists in the chart
        // of accounts.
        ValidaCuentaRellena(errores, _cfg.CuentaMercancia, "de las facturas de mercancía");
        ValidaCuentaRellena(errores, _cfg.CuentaCargos, "de los cargos");
        ValidaCuentaRellena(errores, _cfg.CuentaAlquiler, "de los cargos con retención");
        ValidaCuentaRellena(errores, _cfg.CuentaRecargas, "de las recargas telefónicas");

        // Existence is only checked when a code is given, so an empty supplier or article produces
        // just the earlier "Indique" message.
        if (_cfg.CodigoProveedor.HasValue() && OAS.GetPersonaEntity(_cfg.CodigoProveedor) == null)
            errores.Add("El proveedor " + _cfg.CodigoProveedor + " no existe.");

        if (_cfg.CodigoArticulo.HasValue() && OAS.GetArticuloEntity(_cfg.CodigoArticulo) == null)
            errores.Add("El artículo " + _cfg.CodigoArticulo + " no existe.");

        // El IVA de los cargos con retención debe tener un IRPF configurado.
        IvasDto ivaAlquiler = IvaPorCodigo(_cfg.CodigoIvaAlquiler);
        // If the code is unset or matches no VAT entry, IvaPorCodigo returns null and this check
        // adds nothing. The missing code is already reported above. A zero or null IRPF percentage
        // counts as not configured.
        if (ivaAlquiler != null && (ivaAlquiler.Pc_irpf == null || ivaAlquiler.Pc_irpf == 0m))
            errores.Add("El código de IVA indicado para los cargos con retención (" + ivaAlquiler.Codigo + " - " + ivaAlquiler.Descripcion + ") no tiene IRPF configurado.");

        // Los documentos de Evnoria sólo llevan el código de centro de la tienda: tiene que poder
        // resolverse contra los centros de Solrelor, y si ninguno lo tiene el dato no se ha rellenado.
        if (CentrosPorCodigoEvnoria().Count == 0)
            errores.Add("Ningún centro tiene informado el código de centro de Evnoria. Rellénelo en la ficha de los centros Charter.");

        // An empty list means the settings are complete. The caller decides whether to go on.
        return errores;
    }

    /// <summary>Cuántos ficheros se han saltado por estar fuera del periodo filtrado.</summary>
    public int FueraDeFechas { get; private set; }

    /// <summary>Descarga, parsea y monta las facturas que falten por importar. Llama a <paramref name="progreso"/> con el avance de la descarga.</summary>
    public List<EvnoriaFacturaMontada> DescargaYMonta(Action<int, int> progreso)
    {
        List<EvnoriaFacturaMontada> resultado = new List<EvnoriaFacturaMontada>();
        // Reset on each run, so the count reflects only the latest download.
        FueraDeFechas = 0;

        if (HayFiltroFechas)
        {
            // When a filter is set, the recepción and registro dates are still used as entered.
            // These notices only warn when they fall outside the period.
            _estado("Filtro de fechas activo: sólo se importan las facturas " + DescripcionPeriodo() + ".");
            // Avisa si las fechas de recepción o de registro quedan fuera del periodo filtrado.
            if (_cfg.FechaRecepcion.HasValue && FueraDeRangoFechas(_cfg.FechaRecepcion.Value)) _estado(string.Format("Aviso: la fecha de recepción ({0:dd/MM/yyyy}) queda fuera del periodo filtrado.", _cfg.FechaRecepcion));
            if (_cfg.FechaRegistro.HasValue && FueraDeRangoFechas(_cfg.FechaRegistro.Value)) _estado(string.Format("Aviso: la fecha de registro ({0:dd/MM/yyyy}) queda fuera del periodo filtrado.", _cfg.FechaRegistro));
        }

        _estado("Comprobando qué facturas de Evnoria ya están en Solrelor...");
        // FechaDesdeDuplicados limits how far back the duplicate check looks. Invoices imported
        // before that date are not seen as duplicates.
        List<FacturaCompraFicheroDto> importadas = OAS.Uow.FacturasCompra.GetFicherosImportados(new FiltroFacturasCompraFicherosDto { Codigo_persona = _cfg.CodigoProveedor, Fecha_desde = _cfg.FechaDesdeDuplicados });
        if (importadas == null)
        {
            _error("No se ha podido consultar qué facturas están ya importadas. Se cancela la importación para no duplicar nada.");
            // Returning null, not an empty list, tells the caller the run was aborted rather than
            // finding nothing to do.
            return null;
        }

        // Dos identificadores: el nombre del fichero y la referencia serie + número + tienda
        // (por si un fichero volviera a bajar del FTP con otro nombre).
        HashSet<string> ficherosImportados = new HashSet<string>(importadas.Where(x => x.Nombre_fichero.HasValue()).Select(x => x.Nombre_fichero.Trim().ToUpperInvariant()));
        // Records that have a file name get a key with the store taken from that name. For
        // example, series "ab", number 15 and store "T01" give "AB|15|T01".
        HashSet<string> referenciasImportadas = new HashSet<string>(
            importadas.Where(x => x.Nombre_fichero.HasValue()).Select(x => ClaveReferencia(x.Serie_fac_proveedor, x.Numero_fac_proveedor, EvnoriaDatParser.TiendaPorNombre(x.Nombre_fichero))));
        // Records without a file name have no store to recover, so they are keyed with an empty
        // store, for example "AB|15|".
        HashSet<string> referenciasImportadasSinTienda = new HashSet<string>(
            importadas.Where(x => !x.Nombre_fichero.HasValue()).Select(x => ClaveReferencia(x.Serie_fac_proveedor, x.Numero_fac_proveedor, null)));

        // The configured FTP type is converted through int into the library's enum, so both enums
        // must keep matching numeric values.
        FTPManager ftp = new FTPManager((TipoFTPEnum)(int)_cfg.TipoFtp, _cfg.IpFtp, _cfg.Usuario, _cfg.Password, _cfg.PuertoFtp);
        _estado("Conectando con el FTP de Evnoria (" + _cfg.IpFtp + ")...");
        List<string> nombres;
        try
        {
            // A null listing is treated as an empty folder. Only an exception aborts the run.
            nombres = ftp.GetFileList(_cfg.CarpetaFtp) ?? new List<string>();
        }
        catch (Exception ex)
        {
            _error("No se ha podido leer el FTP: " + ex.Message);
            return null;
        }

        // Names are trimmed, filtered to Evnoria invoice files and sorted, so processing and
        // progress follow name order.
        List<string> ficherosEvnoria = nombres.Select(x => (x ?? string.Empty).Trim()).Where(x => EvnoriaDatParser.EsFicheroEvnoria(x)).OrderBy(x => x).ToList();
        _estado(string.Format("{0} ficheros en el FTP, {1} son facturas de Evnoria.", nombres.Count, ficherosEvnoria.Count));

        // The comparison is case-insensitive: both sides are upper-cased, so "fac1.dat" matches an
        // imported "FAC1.DAT".
        List<string> pendientes = ficherosEvnoria.Where(x => !ficherosImportados.Contains(x.ToUpperInvariant())).ToList();
        int omitidos = ficherosEvnoria.Count - pendientes.Count;
        if (omitidos > 0) _estado(string.Format("{0} ficheros se omiten porque ya se importaron anteriormente.", omitidos));

        if (!pendientes.Any())
        {
            _estado("No hay facturas nuevas que importar.");
            // Nothing pending still returns an empty list, which means success, not the null used
            // for failure.
            return resultado;
        }

        // The folder is created only when files will actually be downloaded.
        if (!Directory.Exists(_cfg.CarpetaLocal))
        {
            try { Directory.CreateDirectory(_cfg.CarpetaLocal); }
            catch (Exception ex)
            {
                _error("No se ha podido crear la carpeta de descarga " + _cfg.CarpetaLocal + ": " + ex.Message);
                return null;
            }
        }

        // The centre map is built once per run and not once per file.
        Dictionary<string, CentrosDto> centros = CentrosPorCodigoEvnoria();
        int orden = 0;
        foreach (string nombre in pendientes)
        {
            orden++;
            // Progress is reported before each download, with a 1-based position, for example 1 of
            // 3, then 2 of 3, then 3 of 3.
            progreso?.Invoke(orden, pendientes.Count);

            byte[] contenido = Descarga(ftp, nombre);
            // A failed download has already been reported through the error callback. The file is
            // skipped and is not in the result.
            if (contenido == null) continue;

            EvnoriaFacturaMontada montada = new EvnoriaFacturaMontada { Documento = EvnoriaDatParser.Parse(nombre, contenido) };
            // Only valid documents are date-filtered. An invalid document stays in the result so
            // its parse errors reach the caller.
            if (montada.Documento.EsValido && FueraDeRangoFechas(montada.Documento.Fecha))
            {
                FueraDeFechas++;
                continue;
            }

            // The entry is added before the remaining checks, so already-imported and failed
            // documents are returned too, with their flags or errors.
            resultado.Add(montada);

            if (!montada.Documento.EsValido)
            {
                foreach (string error in montada.Documento.Errores) montada.Errores.Add(error);
                _error(nombre + ": " + string.Join(" ", montada.Documento.Errores));
                continue;
            }

            // ¿Ya está importada con otro nombre de fichero?
            string claveFichero = ClaveReferencia(montada.Documento.Serie_fac_proveedor, montada.Documento.Numero_fac_proveedor, montada.Documento.Codigo_centro_evnoria);
            // Las facturas importadas sin nombre de fichero se comparan sin la tienda.
            string claveSinTienda = ClaveReferencia(montada.Documento.Serie_fac_proveedor, montada.Documento.Numero_fac_proveedor, null);
            // The document's store code is used for the full key. Records without a file name
            // match on series and number alone.
            if (referenciasImportadas.Contains(claveFichero) || referenciasImportadasSinTienda.Contains(claveSinTienda))
            {
                montada.YaImportada = true;
                montada.MotivoYaImportada = "La factura " + montada.Documento.Referencia_evnoria + " de Evnoria ya está importada (con otro nombre de fichero).";
                _estado(nombre + ": " + montada.MotivoYaImportada);
                continue;
            }

            MontaFactura(montada, centros);
            // An importable document is summarised with its date and total. Otherwise each error
            // collected while building it is reported on its own line.
            if (montada.EsImportable) _estado(string.Format("{0}: {1} {2} del {3:dd/MM/yyyy}, total {4:N2} €.", nombre, montada.Documento.Descripcion_tipo, montada.Documento.Referencia_evnoria, montada.Documento.Fecha, montada.Documento.Total_factura));
            else foreach (string error in montada.Errores) _error(nombre + ": " + error);

            // The key is added after processing, so a second file with the same series, number and
            // store later in the same run is marked as already imported.
            referenciasImportadas.Add(claveFichero);
        }

        // The message handles plural forms: 1 gives "fichero ... se ha" and 3 gives "ficheros ...
        // se han".
        if (FueraDeFechas > 0)
            _estado(string.Format("{0} fichero{1} del FTP fuera del periodo filtrado: no se {2} tenido en cuenta.",
                FueraDeFechas, FueraDeFechas == 1 ? string.Empty : "s", FueraDeFechas == 1 ? "ha" : "han"));

        return resultado;
    }

    // --- Periodo de facturas ---
    private bool HayFiltroFechas => _cfg.FechaFacturaDesde.HasValue || _cfg.FechaFacturaHasta.HasValue;

    /// <summary>
    /// Only the date part is compared, so with "hasta" 31/03 a document dated 31/03 at 23:59 is
    /// inside the period.
    /// </summary>
    private bool FueraDeRangoFechas(DateTime fecha)
    {
        if (_cfg.FechaFacturaDesde.HasValue && fecha.Date < _cfg.FechaFacturaDesde.Value.Date) return true;
        if (_cfg.FechaFacturaHasta.HasValue && fecha.Date > _cfg.FechaFacturaHasta.Value.Date) return true;
        return false;
    }

    /// <summary>
    /// Called only when at least one limit is set. The last branch therefore assumes "hasta" is
    /// present.
    /// </summary>
    private string DescripcionPeriodo()
    {
        if (_cfg.FechaFacturaDesde.HasValue && _cfg.FechaFacturaHasta.HasValue)
            return string.Format("del {0:dd/MM/yyyy} al {1:dd/MM/yyyy}", _cfg.FechaFacturaDesde, _cfg.FechaFacturaHasta);
        if (_cfg.FechaFacturaDesde.HasValue)
            return string.Format("desde el {0:dd/MM/yyyy}", _cfg.FechaFacturaDesde);
        return string.Format("hasta el {0:dd/MM/yyyy}", _cfg.FechaFacturaHasta);
    }

    /// <summary>
    /// Returns null on any failure, after reporting it. Exceptions never escape into the main loop.
    /// </summary>
    private byte[] Descarga(FTPManager ftp, string nombre)
    {
        try
        {
            if (!ftp.DownloadFile(_cfg.CarpetaLocal, _cfg.CarpetaFtp, nombre))
            {
                _error("No se ha podido descargar " + nombre + " del FTP.");
                return null;
            }
            // The bytes are read back from the local copy that DownloadFile left in CarpetaLocal
            // under the same file name.
            return File.ReadAllBytes(Path.Combine(_cfg.CarpetaLocal, nombre));
        }
        catch (Exception ex)
        {
            _error("No se ha podido descargar " + nombre + ": " + ex.Message);
            return null;
        }
    }

    // --- Construcción de la factura ---
    private void MontaFactura(EvnoriaFacturaMontada montada, Dictionary<string, CentrosDto> centros)
    {
        // Each line carries the whole base for one VAT rate, so the quantity is always one and
        // price equals amount.
        const int factorIsi = 1;
        EvnoriaDocumentoLeido doc = montada.Documento;

        // El punto de venta identifica la tienda: por él se elige el centro Charter que la recibe.
        if (!centros.TryGetValue(doc.Codigo_centro_evnoria, out CentrosDto centro))
        {
            // Without a centre nothing else is built. Factura stays unset and only this error is
            // recorded.
            montada.Errores.Add("Ningún centro tiene el código de centro de Evnoria '" + doc.Codigo_centro_evnoria + "'. Informe el campo en la ficha del centro Charter que corresponda.");
            return;
        }

        // Todos los porcentajes del documento han de corresponderse con un código de IVA configurado.
        foreach (EvnoriaIvaLeido ivaDoc in doc.Ivas)
        {
            // Every rate is checked before building anything, so all unmapped rates are reported
            // together.
            IvasDto ivaConfigurado = IvaParaDocumento(ivaDoc);
            if (ivaConfigurado == null)
            {
                montada.Errores.Add(string.Format("No hay ningún código de IVA configurado para el {0}%{1} que trae el fichero.",
                    ivaDoc.Valor_iva, ivaDoc.TieneIrpf ? " con retención" : string.Empty));
                continue;
            }
            // A rate with a retention must match the configured IRPF exactly. For example, a file
            // with 19% against a code set to 15% is rejected.
            if (ivaDoc.TieneIrpf && (ivaConfigurado.Pc_irpf == null || ivaConfigurado.Pc_irpf != ivaDoc.Valor_irpf))
                montada.Errores.Add(string.Format("El fichero trae una retención del {0}% y el código de IVA {1} tiene configurado {2}%.", ivaDoc.Valor_irpf, ivaConfigurado.Codigo, ivaConfigurado.Pc_irpf ?? 0m));
        }
        // Any mapping error stops the build before the supplier, the article or the database are
        // read.
        if (montada.Errores.Any()) return;

        PersonasDto proveedor = OAS.Uow.Personas.Get(_cfg.CodigoProveedor);
        if (proveedor == null) { montada.Errores.Add("No se ha podido leer el proveedor " + _cfg.CodigoProveedor + "."); return; }

        Articulo articulo = OAS.GetArticuloEntity(_cfg.CodigoArticulo);
        if (articulo == null) { montada.Errores.Add("No se ha podido leer el artículo " + _cfg.CodigoArticulo + "."); return; }

        // Numero is left at 0 and copied onto every line. This code builds the invoice in memory
        // only and does not save it.
        Fac_compra fac = new Fac_compra { Id = Guid.NewGuid(), Serie = _cfg.Serie, Numero = 0 };

        // The document's date is combined with the current time of day. For example, 05/03 plus
        // 14:22 now gives 05/03 14:22.
        DateTime fechaHora = doc.Fecha.Date.Add(DateTime.Now.TimeOfDay);
        fac.Fecha_hora = fechaHora;
        fac.Fecha_hora_real = fechaHora;
        fac.Fecha_operacion = fechaHora;
        // Falls back to the document date if the setting is empty, although ValidaConfiguracion
        // requires both dates.
        fac.Fecha_recepcion = (_cfg.FechaRecepcion ?? doc.Fecha).Date;
        fac.Fecha_registro = (_cfg.FechaRegistro ?? doc.Fecha).Date;
        // These date errors are recorded, but the build continues, so the invoice is still
        // assembled and attached.
        if (fac.Fecha_recepcion.Value.Date < doc.Fecha.Date) montada.Errores.Add(string.Format("La fecha de recepción ({0:dd/MM/yyyy}) es anterior a la de la factura ({1:dd/MM/yyyy}).", fac.Fecha_recepcion, doc.Fecha));
        if (fac.Fecha_registro.Value.Date < doc.Fecha.Date) montada.Errores.Add(string.Format("La fecha de registro ({0:dd/MM/yyyy}) es anterior a la de la factura ({1:dd/MM/yyyy}).", fac.Fecha_registro, doc.Fecha));

        fac.Fk_centro = centro.Codigo;
        fac.Codigo_persona = proveedor.Codigo;

        // Forma de pago: el parámetro manda; si no viene informada se toma la del proveedor.
        fac.Forma_pago = _cfg.FormaPago ?? proveedor.Fk_forma_pago_proveedor;
        fac.Dia_pago1 = proveedor.Dia_pago1;
        fac.Dia_pago2 = proveedor.Dia_pago2;
        fac.Dia_pago3 = proveedor.Dia_pago3;
        fac.Tarifa = proveedor.Tarifa_habitual_compras;
        fac.Iva_criterio_caja = proveedor.Iva_criterio_caja.GetValueOrDefault();
        fac.Regimen_ss = proveedor.Regimen_ss_codigo.GetValueOrDefault();

        // Stores the source file name, which is what the next run's duplicate check reads back.
        fac.Nombre_fichero = doc.Nombre_fichero;

        fac.Su_referencia = doc.Referencia_evnoria;
        fac.Serie_fac_proveedor = doc.Serie_fac_proveedor;
        fac.Numero_fac_proveedor = doc.Numero_fac_proveedor;
        fac.Serie_numero_factura_sii = doc.Numero_sii;

        fac.Tarifa_iva_incluido = false;
        fac.Observaciones = doc.Concepto.HasValue() ? doc.Concepto : null;

        List<Personas_direccionesDto> direcciones = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(fac.Codigo_persona, true).ToList();
        // The fiscal and shipping addresses are set only if the supplier has one marked as
        // habitual. Otherwise they stay empty.
        if (direcciones.Any())
        {
            Personas_direccionesDto fiscal = direcciones.FirstOrDefault(x => x.Fiscal_habitual);
            if (fiscal != null) fac.Codigo_direccion_fiscal = fiscal.Codigo;

            Personas_direccionesDto envio = direcciones.FirstOrDefault(x => x.Envio_habitual);
            if (envio != null) fac.Codigo_direccion_envio = envio.Codigo;
        }

        // Discounts are zero, so the line and footer amounts are exactly the bases read from the
        // file.
        fac.Dto_pp = 0m;
        fac.Dto_esp = 0m;

        // The supplier's currency is used, or the general default if the supplier has none. A
        // currency that cannot be loaded stops the build.
        fac.Divisa = proveedor.Divisa ?? OAS.ParametrosGenerales.Divisa;
        fac.Divisa1 = OAS.GetDivisaEntity(fac.Divisa.ToShort());
        if (fac.Divisa1 == null) { montada.Errores.Add("No se ha podido determinar la divisa de la factura."); return; }

        string cuentaForzada = OAS.GetCuentaContableForzadaBySerieFacCompra(fac.Serie);
        // The book's forced account is only announced. The lines still use the accounts from
        // CuentaContable.
        if (cuentaForzada.HasValue()) _estado("Aviso: el libro " + fac.Serie + " tiene la cuenta contable forzada " + cuentaForzada + "; se usan las cuentas indicadas en la pantalla.");

        short linea = 0;
        foreach (EvnoriaIvaLeido ivaDoc in doc.Ivas)
        {
            linea++;
            // This cannot return null here: the loop above returned on any rate it could not map
            // to a VAT code.
            IvasDto ivaConfigurado = IvaParaDocumento(ivaDoc);

            Fac_compra_lineas l = new Fac_compra_lineas
            {
                Id = Guid.NewGuid(),
                Serie = fac.Serie,
                Numero = fac.Numero,
                Linea = linea,
                Fk_articulo = articulo.Codigo,
                Articulo = articulo,
                Articulo_descripcion = DescripcionLinea(doc, ivaDoc),
                No_inventariable = true,
                Cantidad = factorIsi,
                Precio_bruto = ivaDoc.Importe_base,
                Importe_bruto = ivaDoc.Importe_base,
                Importe_neto = ivaDoc.Importe_base,
                Tipo_calculo_dto1 = 1,
                Aplicacion_dto2 = 0,
                Valor_dto1 = 0m,
                Valor_dto2 = 0m,
                Importe_dto1 = 0m,
                Fk_cuenta_contable = CuentaContable(doc, ivaDoc),

                Codigo_iva = ivaConfigurado.Codigo,
                Valor_iva = ivaConfigurado.Pc_iva,
                Valor_recargo = ivaConfigurado.Pc_re,
                Aplicacion_irpf = ivaConfigurado.Aplicacion_irpf,
                Valor_irpf = ivaConfigurado.Pc_irpf,
                Iva = ivaConfigurado.Adapt<Iva>()
            };

            // Line amounts are computed with the invoice discounts and currency before the
            // distribution template is checked against centre and date.
            l.ActualizaImportes(fac.Dto_pp, fac.Dto_esp, fac.Divisa1);
            Model.DocumentosGenerator.CompruebaPlantillaRepartos(l, fac.Fk_centro, (DateTime)fac.Fecha_hora);
            fac.Fac_compra_lineas.Add(l);
        }

        fac.Persona = OAS.GetPersonaEntidad(fac.Codigo_persona);
        fac.Formas_de_pago = OAS.GetFormaPagoEntity(fac.Forma_pago);

        // The company linked to the series overrides the configured one when it exists.
        fac.Fk_empresa = _cfg.Empresa;
        int? empresaSerie = ControlEmpresaSeries.EmpresaSerieFacturaCompra(fac.Serie);
        if (empresaSerie.HasValue) fac.Fk_empresa = empresaSerie;

        // The totals pass builds the VAT footer rows from the lines. AjustaPieDeIvas needs those
        // rows and then replaces their amounts.
        fac.ActualizaSubTotalesTotalesYVencimientos();
        AjustaPieDeIvas(montada, fac);

        // The invoice is attached last. Every early return above leaves Factura unset.
        montada.Factura = fac;
    }

    /// <summary>
    /// Iguala el pie de IVAs con los importes del documento y comprueba que el total de la
    /// factura montada coincida con el del documento.
    /// </summary>
    private void AjustaPieDeIvas(EvnoriaFacturaMontada montada, Fac_compra fac)
    {
        // Runs only after MontaFactura has confirmed every rate maps to a code, so iva is not null
        // here.
        foreach (EvnoriaIvaLeido ivaDoc in montada.Documento.Ivas)
        {
            IvasDto iva = IvaParaDocumento(ivaDoc);
            Fac_compra_ivas pie = fac.Fac_compra_ivas.FirstOrDefault(x => x.Codigo_iva == iva.Codigo);
            // A missing footer row is recorded as an error, and the other rates are still
            // processed.
            if (pie == null) { montada.Errores.Add("No se ha podido generar el pie de IVA del " + ivaDoc.Valor_iva + "%."); continue; }

            // The document's amounts replace the computed ones, so rounding in the file wins over
            // local recalculation.
            pie.Importe_neto = ivaDoc.Importe_base;
            pie.Importe_base = ivaDoc.Importe_base;
            pie.Importe_iva = ivaDoc.Importe_iva;
            pie.Importe_recargo = ivaDoc.Importe_recargo;
            pie.Importe_irpf = ivaDoc.Importe_irpf;
            // The IRPF base is filled only when the document carries a retention amount. Otherwise
            // it is zero.
            pie.Importe_base_irpf = ivaDoc.Importe_irpf == 0m ? 0m : ivaDoc.Importe_base;
            pie.Importe_total = ivaDoc.Importe_total;
        }

        // The flag is set before totals and due dates are recalculated from the adjusted footer.
        fac.Ivas_modificados = true;
        fac.ActualizaTotalesFactura();
        fac.ActualizaVencimientos();

        decimal totalDocumento = montada.Documento.Total_factura;
        // A one-cent difference is tolerated. Against 120.00, a total of 120.01 passes and 120.02
        // adds an error.
        if (Math.Abs(fac.Total_factura.GetValueOrDefault() - totalDocumento) > 0.01m)
            montada.Errores.Add(string.Format("El total de la factura montada ({0:N2}) no coincide con el del documento de Evnoria ({1:N2}).", fac.Total_factura.GetValueOrDefault(), totalDocumento));
    }

    // --- Cuentas ---
    private string CuentaContable(EvnoriaDocumentoLeido doc, EvnoriaIvaLeido iva)
    {
        // Charges are split by retention. A charge line with IRPF goes to the rent account, and
        // one without goes to the charges account.
        switch (doc.Tipo)
        {
            case TipoDocumentoEvnoria.Cargo:
                return iva.TieneIrpf ? _cfg.CuentaAlquiler : _cfg.CuentaCargos;
            case TipoDocumentoEvnoria.Recargas:
                return _cfg.CuentaRecargas;
            default:
                // Any other document type is posted to the merchandise account.
                return _cfg.CuentaMercancia;
        }
    }

    /// <summary>Descripción de la línea, recortada a 400 caracteres.</summary>
    private static string DescripcionLinea(EvnoriaDocumentoLeido doc, EvnoriaIvaLeido iva)
    {
        string descripcion;
        switch (doc.Tipo)
        {
            case TipoDocumentoEvnoria.Cargo:
                // A charge uses the document's concept, or a fixed text when the concept is empty.
                descripcion = doc.Concepto.HasValue() ? doc.Concepto : "Cargo Evnoria";
                break;
            case TipoDocumentoEvnoria.Recargas:
                // The rate is printed without trailing zeros. For example, 21 prints as "21%".
                descripcion = string.Format("Recargas telefónicas al {0:0.##}%", iva.Valor_iva);
                break;
            default:
                descripcion = string.Format("Productos al {0:0.##}%", iva.Valor_iva);
                break;
        }
        // Longer text is cut to exactly the first 400 characters.
        return descripcion.Length <= 400 ? descripcion : descripcion.Substring(0, 400);
    }

    private IvasDto IvaParaDocumento(EvnoriaIvaLeido ivaDoc)
    {
        // A retention takes precedence over the rate, so a 21% line with IRPF maps to the rent
        // code, not to the 21% code.
        if (ivaDoc.TieneIrpf) return IvaPorCodigo(_cfg.CodigoIvaAlquiler);
        if (ivaDoc.Valor_iva == 4m) return IvaPorCodigo(_cfg.CodigoIva4);
        if (ivaDoc.Valor_iva == 10m) return IvaPorCodigo(_cfg.CodigoIva10);
        if (ivaDoc.Valor_iva == 21m) return IvaPorCodigo(_cfg.CodigoIva21);
        // Any other rate, such as 5%, returns null. Callers treat that as an unmapped rate.
        return null;
    }

    private static IvasDto IvaPorCodigo(short? codigo)
    {
        // An unset code returns null at once, without searching the cached VAT list.
        if (codigo == null) return null;
        return OAS.colIvasEntidad.FirstOrDefault(x => x.Codigo == (short)codigo);
    }

    /// <summary>Centros de Solrelor indexados por su código de tienda en Evnoria.</summary>
    private static Dictionary<string, CentrosDto> CentrosPorCodigoEvnoria()
    {
        // Codes are trimmed before grouping. If several centres share a code, the first one in the
        // list is kept.
        return OAS.colCentros.Where(x => x.Codigo_centro_evnoria.HasValue()).GroupBy(x => x.Codigo_centro_evnoria.Trim()).ToDictionary(x => x.Key, x => x.First());
    }

    private static void ValidaCuentaRellena(List<string> errores, string cuenta, string descripcion)
    {
        // An empty account returns right after its message, so the existence query runs only for
        // filled accounts.
        if (cuenta.IsNullOrEmptyOrWhiteSpace()) { errores.Add("Indique la cuenta contable " + descripcion + "."); return; }
        if (!OAS.ExisteCuentaContable(cuenta)) errores.Add("La cuenta contable " + cuenta + " (" + descripcion + ") no existe.");
    }

    private bool HayEmpresaPorSerie()
    {
        // Without a series there is nothing to look up, so no company can come from the series.
        if (_cfg.Serie.IsNullOrEmptyOrWhiteSpace()) return false;
        return ControlEmpresaSeries.EmpresaSerieFacturaCompra(_cfg.Serie).HasValue;
    }

    private static string ClaveReferencia(string serie, long? numero, string tienda)
    {
        // Series is trimmed and upper-cased, the number defaults to 0, and the store is trimmed
        // but keeps its case. For example, " ab ", null and "T01 " give "AB|0|T01".
        return (serie ?? string.Empty).Trim().ToUpperInvariant() + "|" + numero.GetValueOrDefault() + "|" + (tienda ?? string.Empty).Trim();
    }
}
