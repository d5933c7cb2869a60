/*
 * Holds the scale exit document being edited and the operations the screen runs on it. These cover
 * starting a document, filling customer defaults, deriving net, gross and tare weights, adding
 * harvest delivery-note lines, querying lot stock, validating and saving, and parking drafts as
 * pending rows. Saving, loading and recovering a pending row all replace the single _Doc instance,
 * so later calls work on the returned copy. ColDirecciones is refilled on every customer lookup,
 * and Pendientes mirrors the stored temporary objects marked with MARCA_SALIDA.
 * SalidaPendienteItem turns one stored row into a list entry and prefers values from its
 * serialized document over the table columns.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Globales;
using BelteFen;
using Aplicacion.Extensions;
using CalreNix;

namespace Aplicacion.Model;

internal class SalidasBasculaModel
{
    /// <summary>
    /// NuevoDato, Guardar, CargarParaEditar and RecuperarPendiente replace this instance rather
    /// than changing it, so a caller that keeps an earlier Doc reference will not see the new
    /// document.
    /// </summary>
    private BasculaDoc _Doc = new();
    public BasculaDoc Doc => _Doc;
    public ObservableCollection<Personas_direccionesDto> ColDirecciones { get; } = new();

    // Pendientes guardados en la tabla Objetos_temporales
    public ObservableCollection<SalidaPendienteItem> Pendientes { get; } = new();

    /// <summary>
    /// GuardarPendiente writes this as the start of the description, and RefrescaPendientes keeps
    /// only rows that start with it, so changing the value hides pending exits saved before the
    /// change.
    /// </summary>
    private const string MARCA_SALIDA = "SAL-BAS"; // marca que identifica las pendientes de este módulo

    public void NuevoDato(int fkCentro, int? fkEmpresa, byte tipoSalida)
    {
        // The address list belonged to the previous customer, so it is emptied together with the
        // new document.
        _Doc = new BasculaDoc { Fecha = System.DateTime.Now, Fk_centro = fkCentro, Fk_empresa = fkEmpresa, Tipo_salida = tipoSalida, Generar_dav = false };
        ColDirecciones.Clear();
    }

    #region Datos de cliente, transportista y artículo
    public void RecuperaDatosCliente()
    {
        // The address list and the chosen address are cleared first, so an empty or unknown
        // customer leaves no stale address selected.
        ColDirecciones.Clear();
        _Doc.Codigo_direccion_envio = null;
        if (_Doc.Codigo_cliente.IsNullOrEmptyOrWhiteSpace())
        {
            return;
        }

        var cliente = OAS.Uow.Personas.Get(_Doc.Codigo_cliente);
        if (cliente == null)
        {
            // For an unknown customer only an error literal is added; the carrier, plate, payment
            // and tariff already in the document stay as they were.
            LiteralManager.LiteralList.AddError("No se ha encontrado el cliente " + _Doc.Codigo_cliente + ".");
            return;
        }

        var lstDirs = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(_Doc.Codigo_cliente, false);
        if (lstDirs != null)
        {
            ColDirecciones.AddRange(lstDirs);
        }
        // An address flagged as the usual shipping one wins; otherwise a single address is taken.
        // With two or more unflagged addresses, none is chosen and the user must pick one.
        var dirHabitual = ColDirecciones.FirstOrDefault(x => x.Envio_habitual.ToBool());
        if (dirHabitual != null)
        {
            _Doc.Codigo_direccion_envio = dirHabitual.Codigo;
        }
        else if (ColDirecciones.Count == 1)
        {
            _Doc.Codigo_direccion_envio = ColDirecciones.First().Codigo;
        }

        // Each customer default overwrites the document only when the customer has a value, so
        // missing defaults keep whatever the document already had.
        if (cliente.Fk_transportista_habitual.HasValue())
        {
            _Doc.Codigo_transportista = cliente.Fk_transportista_habitual;
        }
        if (cliente.Matricula_habitual.HasValue())
        {
            _Doc.Matricula = cliente.Matricula_habitual;
        }
        if (cliente.Fk_forma_pago_cliente.HasValue)
        {
            _Doc.Forma_pago = cliente.Fk_forma_pago_cliente;
        }
        if (cliente.Tarifa_habitual.HasValue)
        {
            _Doc.Tarifa = cliente.Tarifa_habitual;
        }
    }

    public void RecuperaDatosArticulo()
    {
        if (_Doc.Fk_articulo.IsNullOrEmptyOrWhiteSpace())
        {
            return;
        }
        // The description comes from the in-memory article collection; if the code is not found,
        // the previous description is kept.
        var art = OAS.colArticulos.FirstOrDefault(x => x.Codigo == _Doc.Fk_articulo);
        if (art != null)
        {
            _Doc.Articulo_descripcion = art.Descripcion;
        }
    }

    /// <summary>Calcula el peso neto a partir del bruto y la tara.</summary>
    public void CalculaCantidadDesdePesos()
    {
        // A missing weight counts as zero, so gross 12,500 with no tare gives net 12,500. If both
        // are missing, Cantidad is left untouched.
        if (_Doc.Cantidad_con_tara == null && _Doc.Cantidad_tara == null)
        {
            return;
        }
        _Doc.Cantidad = (_Doc.Cantidad_con_tara ?? 0) - (_Doc.Cantidad_tara ?? 0);
    }

    /// <summary>Calcula bruto/tara cuando solo se conoce el neto.</summary>
    public void CalculaPesosDesdeCantidad()
    {
        if (_Doc.Cantidad == null)
        {
            return;
        }
        // Tare takes precedence: net 8,000 with tare 4,500 sets gross to 12,500. With only gross
        // 12,500, tare becomes 4,500. With neither, nothing changes.
        if (_Doc.Cantidad_tara != null)
        {
            _Doc.Cantidad_con_tara = _Doc.Cantidad + _Doc.Cantidad_tara;
        }
        else if (_Doc.Cantidad_con_tara != null)
        {
            _Doc.Cantidad_tara = _Doc.Cantidad_con_tara - _Doc.Cantidad;
        }
    }

    /// <summary>
    /// Añade a las cosechas las líneas de los albaranes seleccionados.
    /// </summary>
    public void AñadeCosechas(List<Guid> ids)
    {
        if (ids == null || !ids.Any())
        {
            return;
        }
        // Ids whose lines are already in the document are left out of the query, so selecting the
        // same delivery notes again does not duplicate lines.
        var yaEstan = _Doc.Cosechas.Select(x => x.Id).ToHashSet();
        foreach (var lin in OAS.Uow.SalidasBascula.GetLineasCosecha(ids.Where(x => !yaEstan.Contains(x)).ToList()))
        {
            _Doc.Cosechas.Add(lin);
        }
        // si no se ha informado un peso manual, la cantidad es la suma de los albaranes
        if (_Doc.Cantidad == null || _Doc.Cantidad == 0)
        {
            _Doc.Cantidad = _Doc.CantidadCosechas;
            CalculaPesosDesdeCantidad();
        }
    }

    public void QuitaCosecha(LineaCosechaSalidaDto linea)
    {
        if (linea == null)
        {
            return;
        }
        // Removing a line does not recompute Cantidad or the weights derived from it.
        _Doc.Cosechas.Remove(linea);
    }
    #endregion

    #region Estoc
    /// <summary>Devuelve un DataSet con los lotes con existencias del artículo/almacén (uno o varios).</summary>
    public DataSet GetDataSetLotesConEstoc(int centro, string articulo, string almacen)
    {
        // Only lots with positive stock in the given centre are returned, and the reserved
        // quantity is 0 when no reservation row matches the lot.
        string select = $@"
                SELECT E.Centro, E.Articulo, A.Descripcion AS Articulo_descripcion,
                       E.Almacen, AL.Descripcion AS Almacen_descripcion,
                       E.Lote, E.Lote_etiqueta, E.Cantidad,
                       ISNULL(R.Cantidad_reservada, 0) AS Cantidad_reservada,
                       E.Fecha_lote, E.Añada, E.Fecha_caducidad, E.Fecha_consumo_preferente,
                       E.Fecha_hora, E.Grado
                FROM V_estoc_lote E
                LEFT OUTER JOIN Articulos A ON A.Codigo = E.Articulo
                LEFT OUTER JOIN Almacenes AL ON AL.Codigo = E.Almacen
                LEFT OUTER JOIN V_CantidadesReservadas R ON R.Centro = E.Centro AND R.Articulo = E.Articulo
                                                        AND R.Almacen = E.Almacen AND R.Lote = E.Lote
                WHERE E.Centro = {centro} AND E.Cantidad > 0";
        // An empty article or warehouse adds no filter for that column, so the query can span
        // every article or warehouse in the centre.
        if (!articulo.IsNullOrEmptyOrWhiteSpace())
        {
            select += " AND E.Articulo = '" + articulo.Replace("'", "''") + "'";
        }
        if (!almacen.IsNullOrEmptyOrWhiteSpace())
        {
            select += " AND E.Almacen = '" + almacen.Replace("'", "''") + "'";
        }
        select += " ORDER BY E.Articulo, E.Almacen, E.Lote";
        return OAS.Uow.BasesDeDatos.GetDataSet(select);
    }

    /// <summary>Campos del DataSet de lotes con estoc (mismo orden que las columnas formales).</summary>
    public static string[] CamposLotesConEstoc => new[]
    {
        "Centro", "Articulo", "Articulo_descripcion", "Almacen", "Almacen_descripcion", "Lote", "Lote_etiqueta",
        "Cantidad", "Cantidad_reservada", "Fecha_lote", "Añada", "Fecha_caducidad", "Fecha_consumo_preferente", "Fecha_hora", "Grado"
    };

    /// <summary>Formales (cabeceras de columna) de los campos de estoc, en el mismo orden que CamposLotesConEstoc.</summary>
    public static string[] FormalesLotesConEstoc => new[]
    {
        "Centro", "Artículo", "Descripción artículo", "Almacén", "Descripción almacén", "Lote", "Lote etiqueta",
        "Estoc", "Reservada", "Fecha lote", "Añada", "F.caducidad", "F.consumo pref.", "F.alta lote", "Grado"
    };
    #endregion

    #region Guardar, recuperar, ...
    /// <summary>Valida el documento en el servidor (solo avisos).</summary>
    public ApiResp Valida()
    {
        // The server response is returned as is; unlike Guardar, its literals are not added to the
        // global list here.
        return OAS.Uow.SalidasBascula.Valida(_Doc);
    }

    /// <summary>Resultado de la última grabación en el DeCA (null = no se grabó o no aplica).</summary>
    public DecaEstadoDto? UltimoDecaEstado { get; private set; }

    public ApiResp<BasculaDoc> Guardar()
    {
        // Both values are reset before the DeCA step, so a cancelled or failed save leaves no
        // state from an earlier save.
        UltimoDecaEstado = null;
        // Comprobar y, si procede, grabar en el DeCA.
        _Doc.Deca_edicion = null;
        // The DeCA check and the setter for Deca_edicion are passed as callbacks; a false result
        // stops the save before any server call is made.
        if (!DecaUI.PrepararGuardado(() => OAS.Uow.Deca.ComprobarSalidaBascula(_Doc), ed => _Doc.Deca_edicion = ed))
        {
            var cancel = new ApiResp<BasculaDoc>();
            cancel.AddError("Guardado cancelado desde la pantalla del DeCA.");
            LiteralManager.LiteralList.AddList(cancel.LiteralList);
            return cancel;
        }
        // Aux_Modificacion decides whether the document is sent as a modification or as a new
        // record.
        var res = _Doc.Aux_Modificacion ? OAS.Uow.SalidasBascula.Modificar(_Doc) : OAS.Uow.SalidasBascula.Guardar(_Doc);
        LiteralManager.LiteralList.AddList(res.LiteralList);
        if (!res.Error && res.Value != null)
        {
            // Only on success does the server's copy replace the local document; on error the
            // edited document stays as it was so the user can correct it.
            _Doc = res.Value;
            UltimoDecaEstado = DecaUI.EstadoDesde(res);
        }
        return res;
    }

    public bool CargarParaEditar(string serie, long numero)
    {
        var res = OAS.Uow.SalidasBascula.GetParaEditar(serie, numero);
        LiteralManager.LiteralList.AddList(res.LiteralList);
        if (res.Error || res.Value == null)
        {
            return false;
        }
        // RecuperaDatosCliente resets the shipping address to the customer's usual one, so the
        // stored address is kept and put back afterwards. Carrier, plate, payment and tariff are
        // still overwritten by the customer's defaults when those exist.
        var direccionGuardada = res.Value.Codigo_direccion_envio;
        _Doc = res.Value;
        RecuperaDatosCliente();
        _Doc.Codigo_direccion_envio = direccionGuardada;
        return true;
    }
    #endregion

    #region Pendientes (Objetos_temporales)
    public void RefrescaPendientes(bool todosLosTerminales)
    {
        Pendientes.Clear();
        // Asking for all terminals passes a null filter; otherwise only rows for this PC's
        // configured terminal are read.
        int? terminal = todosLosTerminales ? null : OAS.ParametrosGeneralesPorPC.TPV_terminal.ToIntNullable();
        var lst = OAS.Uow.ObjetosTemporales.GetByObjFiltro("AV", terminal, null);
        if (lst == null)
        {
            return;
        }
        // Rows without a description are skipped along with rows from other modules.
        foreach (var obj in lst.Where(x => x.Descripción != null && x.Descripción.StartsWith(MARCA_SALIDA)))
        {
            Pendientes.Add(SalidaPendienteItem.Desde(obj));
        }
    }

    /// <summary>Guarda el documento actual como pendiente (serializado en la tabla Objetos_temporales).</summary>
    public bool GuardarPendiente()
    {
        // A null temporary id means the document has never been parked. It gets a new Guid and is
        // created; otherwise the stored row is looked up in Pendientes and updated.
        bool nuevo = _Doc.Aux_Id_temporal == null;
        var original = nuevo ? null : Pendientes.FirstOrDefault(x => x.Id == _Doc.Aux_Id_temporal)?.Original;
        if (nuevo)
        {
            original = new Objetos_temporalesDto { Id = Guid.NewGuid() };
        }
        // If the pending list was not refreshed and the row is missing from it, a new DTO carrying
        // the same id is built so Update still targets that row.
        var obj = original ?? new Objetos_temporalesDto { Id = _Doc.Aux_Id_temporal.ToGuid() };
        _Doc.Aux_Id_temporal = obj.Id;

        obj.SerieTipoDoc = "AV";
        obj.Fecha_hora = System.DateTime.Now;
        obj.Fk_persona = _Doc.Codigo_cliente;
        obj.N_lineas = _Doc.Cosechas.Count;
        // The tare is kept in the Importe column, which SalidaPendienteItem.Desde reads back as a
        // fallback when the JSON has no tare.
        obj.Importe = _Doc.Cantidad_tara;
        // Trim removes the trailing spaces left by a null plate or carrier; with both null the
        // description is just the mark, which RefrescaPendientes still matches.
        obj.Descripción = (MARCA_SALIDA + " " + _Doc.Matricula + " " + _Doc.Codigo_transportista).Trim();
        obj.Terminal = OAS.ParametrosGeneralesPorPC.TPV_terminal.ToIntNullable();
        obj.Nombre_pc = Environment.MachineName;
        // Preserve writes reference metadata into the JSON, so both readers of ObjetoJson must
        // deserialize with the same option.
        obj.ObjetoJson = JsonSerializer.Serialize(_Doc, new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.Preserve });

        bool ok = nuevo ? OAS.Uow.ObjetosTemporales.Create(obj) != null : OAS.Uow.ObjetosTemporales.Update(obj);
        if (!ok)
        {
            LiteralManager.LiteralList.AddError("No se ha podido guardar la salida pendiente.");
        }
        return ok;
    }

    /// <summary>Recupera una salida pendiente (deserializa el documento guardado).</summary>
    public bool RecuperarPendiente(SalidaPendienteItem item)
    {
        if (item?.Original == null || item.Original.ObjetoJson.IsNullOrEmptyOrWhiteSpace())
        {
            return false;
        }
        try
        {
            var doc = JsonSerializer.Deserialize<BasculaDoc>(item.Original.ObjetoJson, new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.Preserve });
            if (doc == null)
            {
                return false;
            }
            // The shipping address is saved and put back around RecuperaDatosCliente, as in
            // CargarParaEditar. The stored row's id is set so the next GuardarPendiente updates
            // that row instead of creating another.
            var direccionPendiente = doc.Codigo_direccion_envio;
            _Doc = doc;
            _Doc.Aux_Id_temporal = item.Original.Id;
            RecuperaDatosCliente();
            _Doc.Codigo_direccion_envio = direccionPendiente;
            return true;
        }
        catch (Exception ex)
        {
            // Malformed JSON throws before _Doc is replaced, so the current document stays
            // untouched and only the error literal is added.
            LiteralManager.LiteralList.AddError("No se ha podido recuperar la salida pendiente: " + ex.Message);
            return false;
        }
    }

    public bool BorrarPendiente(SalidaPendienteItem item)
    {
        if (item?.Original == null)
        {
            return false;
        }
        // The list entry is removed only after a successful delete. The current document is
        // detached from the deleted row so that the next park creates a new one.
        if (OAS.Uow.ObjetosTemporales.Delete(item.Original))
        {
            Pendientes.Remove(item);
            if (_Doc.Aux_Id_temporal == item.Id)
            {
                _Doc.Aux_Id_temporal = null;
            }
            return true;
        }
        LiteralManager.LiteralList.AddError("No se ha podido borrar la salida pendiente.");
        return false;
    }
    #endregion

    public void OnClose()
    {
        // After this call Doc returns null and any method that reads _Doc will fail, so NuevoDato
        // or a load must run before the model is used again.
        _Doc = null;
        ColDirecciones.Clear();
        Pendientes.Clear();
    }
}

/// <summary>Representa una salida pendiente guardada en Objetos_temporales.</summary>
internal class SalidaPendienteItem
{
    public Guid Id { get; set; }
    public DateTime? Fecha_hora { get; set; }
    public string? Cliente { get; set; }
    public string? Cliente_nombre { get; set; }
    public string? Transportista { get; set; }
    public string? Transportista_nombre { get; set; }
    public string? Matricula { get; set; }
    public int Num_cosechas { get; set; }
    public decimal? Cantidad_con_tara { get; set; }
    public decimal? Cantidad_tara { get; set; }
    public decimal? Cantidad { get; set; }
    public int? Terminal { get; set; }
    public string? Nombre_pc { get; set; }
    /// <summary>
    /// The stored row is kept so that recovering, updating and deleting work on the exact object
    /// read from the table.
    /// </summary>
    public Objetos_temporalesDto? Original { get; set; }

    public string TextoCliente => Cliente.IsNullOrEmptyOrWhiteSpace() ? "(sin cliente)" : Cliente + " - " + Cliente_nombre;
    /// <summary>
    /// With no carrier the plate alone is shown, or "(sin transportista)" if there is no plate
    /// either; with a carrier the text is code, name and, when present, the plate.
    /// </summary>
    public string TextoTransportista => Transportista.IsNullOrEmptyOrWhiteSpace() ? (Matricula.IsNullOrEmptyOrWhiteSpace() ? "(sin transportista)" : Matricula) : Transportista + " - " + Transportista_nombre + (Matricula.IsNullOrEmptyOrWhiteSpace() ? "" : "  ·  " + Matricula);
    public string TextoFecha => Fecha_hora?.ToString("dd/MM/yyyy HH:mm") ?? "";
    public string TextoCosechas => Num_cosechas == 1 ? "1 albarán" : $"{Num_cosechas} albaranes";
    /// <summary>
    /// Missing amounts are shown as 0.00, with digit grouping taken from the current culture.
    /// </summary>
    public string TextoTara => Cantidad_tara.GetValueOrDefault().ToString("#,##0.00");
    public string TextoConTara => Cantidad_con_tara.GetValueOrDefault().ToString("#,##0.00");
    public string TextoCantidad => Cantidad.GetValueOrDefault().ToString("#,##0.00");
    public string TextoTerminal => Terminal.HasValue ? "T" + Terminal : "";

    public static SalidaPendienteItem Desde(Objetos_temporalesDto obj)
    {
        // The entry is first filled from the table columns, and these act as fallbacks for the
        // values read from the serialized document.
        var it = new SalidaPendienteItem
        {
            Id = obj.Id,
            Fecha_hora = obj.Fecha_hora,
            Cliente = obj.Fk_persona,
            Num_cosechas = obj.N_lineas ?? 0,
            Cantidad_tara = obj.Importe,
            Terminal = obj.Terminal,
            Nombre_pc = obj.Nombre_pc,
            Original = obj
        };
        // Datos adicionales del documento serializado
        if (!obj.ObjetoJson.IsNullOrEmptyOrWhiteSpace())
        {
            try
            {
                var doc = JsonSerializer.Deserialize<BasculaDoc>(obj.ObjetoJson, new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.Preserve });
                if (doc != null)
                {
                    // Customer, tare and line count fall back to the table values when the JSON
                    // lacks them. Carrier, plate, gross and net come only from the JSON.
                    it.Cliente = doc.Codigo_cliente ?? it.Cliente;
                    it.Transportista = doc.Codigo_transportista;
                    it.Matricula = doc.Matricula;
                    it.Cantidad_con_tara = doc.Cantidad_con_tara;
                    it.Cantidad_tara = doc.Cantidad_tara ?? it.Cantidad_tara;
                    it.Cantidad = doc.Cantidad;
                    it.Num_cosechas = doc.Cosechas?.Count ?? it.Num_cosechas;
                }
            }
            catch
            {
                // si no se puede deserializar, se queda con los datos de la tabla
            }
        }
        // Nombres legibles
        it.Cliente_nombre = it.Cliente.IsNullOrEmptyOrWhiteSpace() ? "" : OAS.GetNombrePersona(it.Cliente);
        // Names are resolved for each entry, one lookup for the customer and one for the carrier,
        // and left empty when the code is blank.
        it.Transportista_nombre = it.Transportista.IsNullOrEmptyOrWhiteSpace() ? "" : OAS.GetNombrePersona(it.Transportista);
        return it;
    }
}
