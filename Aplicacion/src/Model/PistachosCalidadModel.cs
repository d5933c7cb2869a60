/*
 * Keeps one pistachio quality record (a header with analysis lines and linked delivery notes) in
 * memory, loads and saves it through the gnu proxy, and recomputes its figures. A record is
 * started with NuevoDato or loaded with one of the Refresh methods, and `entitat` holds it between
 * calls. RevisionAlbaranes asks the server for the totals of the linked notes. It then runs
 * RefrescaDatosDeEscandallo, RecalculaLineas and BuscarPreciosPorPlantilla in that order, because
 * each step reads what the one before it wrote. Messages go to LiteralManager, so ValidaLocal
 * reports errors that earlier calls have added. After OnClose the entity and the collection are
 * null, and the model must not be used again.
 */
namespace Aplicacion.Model
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Data;
  using System.Linq;
  using BelteFen;
  using CalreNix;
  using Aplicacion;
  using Aplicacion.Extensions;
  using Globales;

  /// <summary>
  /// Clase que gestiona Ps_calidad
  /// </summary>
  class PistachosCalidadModel : BaseModel<Ps_calidad, V_PsCalidad>
  {
    /// <summary>
    /// Entidad que gestiona el modelo
    /// </summary>
    private Ps_calidad entitat;

    /// <summary>
    /// Getter only; `entitat` is replaced by NuevoDato, the Refresh methods and BorrarDato, never
    /// through this property.
    /// </summary>
    public override Ps_calidad Entitat { get => entitat; }

    public override TipoObjeto Tipo { get { return TipoObjeto.V_PsCalidad; }  }

    /// <summary>
    /// Rows for the grid; nothing in this class fills it, and OnClose sets the backing field to
    /// null, so this returns null after closing.
    /// </summary>
    public override ObservableCollection<V_PsCalidad> ColDatos
    {
      get { return colDatos; }
    }

    /// <summary>
    /// Colección de objetos a visualizar en el collectionview o datagrid
    /// </summary>
    private ObservableCollection<V_PsCalidad> colDatos = new ObservableCollection<V_PsCalidad>();

    #region General del modelo

    /// <summary>
    /// Constructor de Modelo
    /// </summary>
    public PistachosCalidadModel()
    {
    }

    /// <summary>
    /// Returns the earliest Fecha among the rows now held in colDatos.
    /// </summary>
    protected override DateTime? DoGetFechaBeforeFiltro()
    {
      return colDatos.Min(x => x.Fecha);
    }

    #endregion General del modelo

    #region Operaciones Específicas del modelo

    /// <summary>
    /// Valida el objeto antes de proceder al guardado.
    /// </summary>
    /// <returns>Booleano indicando si es válido o no</returns>
    public bool ValidarObjeto()
    {
      bool valido = true;


      return valido;
    }

    /// <summary>
    /// Actualiza o inserta el objeto de negocio en el servidor.
    /// </summary>
    public void Guardar()
    {
      // The whole entity, with its child collections, is wrapped and sent in a single update call.
      ObjGlobal obj = new ObjGlobal(entitat);
      var resultado = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.PistachosCalidad, obj);

      if (resultado.Estado)
      {
        LiteralManager.LiteralList.Add("Guardado correctamente");
        // Reloads from the server after a successful save, so the record in memory shows what was
        // stored, not what was sent.
        this.RefreshEntitatById(entitat.Id);
      }
      else
      {
        // The server reports a concurrency conflict by this exact message text; any other failure
        // message is shown as an error.
        if (resultado.Mensaje == "Concurrencia")
        {
          LiteralManager.LiteralList.Add("Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?", TypeLiteralEnum.Question);
        }
        else
        {
          LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Error);
        }
      }
    }

    /// <summary>
    /// Starts a blank record. It is marked as added so that Guardar inserts it, and it has no lines
    /// until RefrescaDatosDeEscandallo seeds them.
    /// </summary>
    public void NuevoDato()
    {
      entitat = new Ps_calidad();
      entitat.Id = Guid.NewGuid();
      entitat.Fecha = DateTime.Now;
      entitat.MarkAsAdded();
      entitat.PuedeCerrar = true;
    }

    /// <summary>
    /// Sets Numero to the next free number the server reports for the record's series, or to null
    /// when no series is set.
    /// </summary>
    public void GetNumeroLibreSeries()
    {
      if (Entitat.Fk_serie.HasValue())
      {
        Entitat.Numero = gnu.ProxiGetNumeroLibreSeries(Entitat.Fk_serie, TipoSerie.PistachosCalidad);
      }
      else
      {
        Entitat.Numero = null;
      }
    }

    /// <summary>
    /// Carga un objeto de negocio a partir de su id y sus entidades fijas.
    /// </summary>
    /// <param name="id">Id del objeto a cargar</param>
    public void RefreshNewEntitatByIdIncludes(Guid id)
    {
      // A probe entity that carries only the Id, used as the lookup key for the server.
      Ps_calidad psCalidad = new Ps_calidad() { Id = id };
      var obj = gnu.ProxiGetByIdIncludesGlobal(TipoObjeto.PistachosCalidad, new ObjGlobal(psCalidad));

      entitat = obj.DeSerializa<Ps_calidad>();

      // Turns the loaded record into a copy to be inserted: it gets a new Id, the creation and
      // modification dates are cleared, and a fresh number is taken from its series.
      entitat.MarkAsAdded();
      entitat.Id = Guid.NewGuid();
      entitat.Fecha_creacion = null;
      entitat.Fecha_modificacion = null;

      GetNumeroLibreSeries();
    }

    /// <summary>
    /// Carga un objeto de negocio a partir de su id y sus entidades fijas.
    /// </summary>
    /// <param name="id">Id del objeto a cargar</param>
    public void RefreshEntitatById(Guid id)
    {
      // Lookup by Id through the personalised-includes call, the same call that
      // RefreshEntitatBySerieNumero uses with a series and number key.
      Ps_calidad b = new Ps_calidad() { Id = id };

      var obj = gnu.ProxiGetByIdIncludesPersonalizadoGlobal(TipoObjeto.PistachosCalidad, new ObjGlobal(b));

      entitat = obj.DeSerializa<Ps_calidad>();
    }

    /// <summary>
    /// Carga un objeto de negocio a partir de su serie y número y sus entidades fijas.
    /// </summary>
    /// <param name="serie">Serie del objeto a cargar</param>
    /// <param name="numero">Número del objeto a cargar</param>
    public void RefreshEntitatBySerieNumero(string serie, long numero)
    {
      // The probe carries only series and number, and the server resolves the record from that
      // pair.
      Ps_calidad b = new Ps_calidad() { Fk_serie = serie, Numero = numero };

      var obj = gnu.ProxiGetByIdIncludesPersonalizadoGlobal(TipoObjeto.PistachosCalidad, new ObjGlobal(b));

      entitat = obj.DeSerializa<Ps_calidad>();
    }

    /// <summary>
    /// Comprueba si el objeto existe en la base de datos
    /// </summary>
    /// <returns>Booleano indicando si existe</returns>
    public bool Existe(Guid id)
    {
      // Checks by Id directly on the proxy, while the series and number overload below goes
      // through a special operation whose result is deserialised as a bool.
      return gnu.Proxi.Ps_calidad_ExisteById_AutoClose(id);
    }

    /// <summary>
    /// Comprueba si existe un registro con la serie y número indicados.
    /// </summary>
    public bool Existe(string serie, long numero)
    {
      return gnu.ProxiOperacionesEspeciales(OperacionEspecial.PistachosCalidadExisteBySerieNumero, new ObjGlobal(new SerieNumero() { Serie = serie, Numero = numero })).DeSerializa<bool>();
    }

    /// <summary>
    /// Carga un objeto de negocio a partir del propio objeto. Se jutica porque puede tener Ids auto numéricos que evitan la búsqueda por Id.
    /// </summary>
    /// <param name="obj">Objeto a cargar</param>
    public void RefreshEntitatByEntitat(Ps_calidad obj)
    {
      // Takes the caller's instance as the current record as it is, with no server round trip.
      this.entitat = obj;
    }

    /// <summary>
    /// Borra el objeto contra la capa de datos y limpia.
    /// </summary>
    public void BorrarDato()
    {
      try
      {
        var obj = new ObjGlobal(this.entitat);
        var res = gnu.ProxiDeleteObjetoGlobal(TipoObjeto.PistachosCalidad, obj);

        // The proxy is closed before the result is checked, on success and on failure alike.
        gnu.Close();

        if (res.Estado == true)
        {
          LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Confirmacion);
          // After a successful delete the model moves straight on to a new blank record.
          NuevoDato();
        }
        else
        {
          LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Error);
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    public void OnClose()
    {
      // The proxy is closed only when it is open.
      if (gnu.Proxi.State == System.ServiceModel.CommunicationState.Opened)
      {
        gnu.Close();
      }

      // After these steps the model holds no data, and ColDatos returns null.
      entitat = null;
      this.ColDatos.Clear();
      colDatos = null;
    }

    /// <summary>
    /// Valida en local los datos antes de las operaciones en base de datos.
    /// </summary>
    /// <returns>Devuelve False si no pasa la validación.</returns>
    public bool ValidaLocal()
    {
      // Only reads LiteralManager, so the result depends on which errors earlier calls have added.
      bool resultado = false;

      if (!LiteralManager.HasErrors())
      {
        resultado = true;
      }

      return resultado;
    }

    /// <summary>
    /// Realiza una validación de la entidad contra atributos y lógica de negocio.
    /// </summary>
    /// <returns>Devuelve un ObjGlobal indicando (Estado, Mensaje, *Lista)</returns>
    public ObjGlobal ValidaObjeto()
    {
      // Server-side check of the current entity before a save; the result carries Estado and
      // Mensaje.
      return gnu.ProxiValidaObjetoGlobal(TipoObjeto.PistachosCalidad, new ObjGlobal(this.Entitat));
    }

    /// <summary>
    /// Server-side check of whether the current entity can be deleted.
    /// </summary>
    public ObjGlobal ValidaObjetoBorrar()
    {
      return gnu.ProxiValidaObjetoBorrarGlobal(TipoObjeto.PistachosCalidad, new ObjGlobal(this.Entitat));
    }

    /// <summary>
    /// Builds one analysis line tied to the current header, with every quantity empty. Orden sets
    /// the units: 10 to 40 weigh in Kg and 50 and above in Gramos. For example, Orden 40 gives Kg
    /// with a Gramos subsample, and Orden 50 gives Gramos.
    /// </summary>
    public Ps_calidad_lineas CrearLinea(short orden, string descripcion)
    {
      var line = new Ps_calidad_lineas();
      line.Id = Guid.NewGuid();
      line.Fk_cabecera = this.Entitat.Id;
      line.Orden = orden;
      line.Descripcion = descripcion;
      line.Cantidad_total_kg = null;
      line.Cantidad_muestra_linea = null;
      if (line.Orden > 40)
      {
        line.Unidad = "Gramos";
      }
      else
      {
        line.Unidad = "Kg";
      }

      line.Cantidad = null;
      line.Cantidad_submuestra = null;
      // Only these orders take a subsample unit; for the others Unidad_submuestra keeps the value
      // the constructor gives it.
      if (line.Orden.ToShort() == 40 || line.Orden.ToShort() == 70 || line.Orden.ToShort() == 80 || line.Orden.ToShort() == 90 || line.Orden.ToShort() == 140)
      {
        line.Unidad_submuestra = "Gramos";
      }
      line.Porcentaje = null;
      line.Precio = null;

      return line;
    }

    /// <summary>
    /// Tells the grid which cells a user may type in. Identity and derived columns are read-only,
    /// Precio is editable on every line, and Cantidad and Cantidad_submuestra are editable only on
    /// the orders listed. For example, (70, "Cantidad") gives false because RecalculaLineas derives
    /// it, while (70, "Cantidad_submuestra") gives true.
    /// </summary>
    public bool EsCeldaEditable(short orden, string fieldName)
    {
      switch (fieldName)
      {
        case "Unidad":
        case "Orden":
        case "Descripcion":
        case "Fk_articulo":
        case "Unidad_submuestra":
        case "Porcentaje":
        case "DescArticulo":
          return false;
        case "Cantidad":
          switch (orden)
          {
            case 10:
            case 40:
            case 50:
            case 80:
            case 110:
            case 120:
            case 130:
            case 140:
            case 150:
            case 160:
            case 170:
              return true;
            default:
              return false;
          }
        case "Cantidad_submuestra":
          switch (orden)
          {
            case 40:
            case 70:
            case 90:
            case 140:
              return true;
            default:
              return false;
          }
        case "Precio":
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Clears Precio and Importe on every line, so that no prices from an earlier lookup remain
    /// when a new lookup finds nothing.
    /// </summary>
    public void ResetPrecios()
    {
      foreach (var lin in Entitat.Ps_calidad_lineas)
      {
        lin.Precio = null;
        lin.Importe = null;
      }
    }

    public void BuscarPreciosPorPlantilla()
    {
      ResetPrecios();

      // With no linked delivery notes the lines are left without prices.
      if (!Entitat.Ps_calidad_albs.Any())
        return;

      // Reads section, campaign, settlement type and the person's price template from a single row
      // (TOP 1) that matches the linked notes.
      var sql = "select TOP 1 C.Serie,C.numero,  C.Fk_seccion,C.Fk_campaña,C.Tipo_liq,PART.Persona,PER.Codigo_plant_precios_cosecha from alb_liq C LEFT OUTER JOIN Alb_liq_lin_part PART ON C.Serie=PART.Serie AND C.Numero=PART.Numero LEFT OUTER JOIN Personas PER ON PART.Persona=PER.Codigo\r\n";
      // Matches on "series-number" text built the same way on both sides. For example, series A
      // and number 12 become 'A-12', which is compared with the column C.serie + '-' + number.
      sql += "where C.serie + '-'+CAST(C.Numero as nvarchar) IN (" + ListaLiteralesSql(Entitat.Ps_calidad_albs.Select(x => x.Serie_albaran + "-" + x.Numero_albaran)) + ")";

      var ds = TornaDataSetConsulta(sql);

      if (ds.Tables[0].Rows.Count > 0)
      {
        // Builds the key for the price template request from the columns of the first row.
        Precios_campañas precioCampaña = new Precios_campañas();
        precioCampaña.Fk_seccion = ds.Tables[0].Rows[0]["Fk_seccion"].ToShort();
        precioCampaña.Fk_campaña = ds.Tables[0].Rows[0]["Fk_campaña"].ToShort();
        precioCampaña.Tipo_liq = ds.Tables[0].Rows[0]["Tipo_liq"].ToShort();
        precioCampaña.Codigo_plantilla_precios_persona = ds.Tables[0].Rows[0]["Codigo_plant_precios_cosecha"].ToString();
        var tPrecios = gnu.Proxi.OperacionesEspeciales(OperacionEspecial.BuscarPreciosPlantillaPorSeccionCampañaPersona, new ObjGlobal(precioCampaña));

        if (tPrecios.Estado)
        {
          // The price lookup replaces the request object with the server's reply, which holds the
          // template lines.
          precioCampaña = tPrecios.DeSerializa<Precios_campañas>();

          foreach (var lin in Entitat.Ps_calidad_lineas)
          {
            lin.Precio = null;
            lin.Importe = null;

            if (lin.Fk_articulo.HasValue())
            {
              // For each line with an article, the first template line for the same article
              // supplies the price; lines with no match or no price stay empty.
              var p = precioCampaña.Precios_campañas_lineas.FirstOrDefault(x => x.Fk_articulo == lin.Fk_articulo);
              if (p != null)
              {
                if (p.Precio.HasValue)
                {
                  lin.Precio = p.Precio;
                  // Importe is the factor-corrected total times the price, rounded to 2 decimals.
                  // For example, 812.5 × 1.234 = 1002.625, which gives 1002.63 (the rounding rule
                  // comes from Round).
                  lin.Importe = (lin.Cantidad_total_fc * lin.Precio).Round(2);
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Turns values into a comma-separated list of quoted N'...' literals: null becomes an empty
    /// literal and single quotes are doubled. For example, ["A-1", "O'B-2"] gives N'A-1',N'O''B-2'.
    /// </summary>
    private static string ListaLiteralesSql(IEnumerable<string> valores)
    {
      return string.Join(",", valores.Select(v => "N'" + (v ?? string.Empty).Replace("'", "''") + "'"));
    }

    /// <summary>
    /// Makes sure the fixed set of 17 lines exists and links each line to the article from the
    /// breakdown of the header's breakdown article.
    /// </summary>
    public void RefrescaDatosDeEscandallo()
    {
      // Lines are seeded only when the collection is empty. Existing lines are kept, along with
      // their quantities.
      if (!this.Entitat.Ps_calidad_lineas.Any())
      {
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(10, "PISTACHO SECO"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(20, "MERMA POR DESHIDRATADO"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(30, "PISTACHO VACÍO"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(40, "PISTACHO LLENO"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(50, "P.LLENO NO COMERCIALIZABLE"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(60, "P.LLENO COMERCIALIZABLE"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(70, "PISTACHO MANCHADO"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(80, "PISTACHO LIMPIO"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(90, "PISTACHO CERRADO"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(100, "PISTACHO ABIERTO"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(110, "PISTACHO 18/20"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(120, "PISTACHO 20/22"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(130, "PISTACHO 23/25"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(140, "PISTACHO 28/30"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(150, "GRANO PISTACHO MANCHADO"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(160, "GRANO PISTACHO 28/30"));
        this.Entitat.Ps_calidad_lineas.Add(CrearLinea(170, "GRANO PISTACHO CERRADO"));
      }

      // If the header article has a self-consumption grouping article in the cached article list,
      // that article replaces Fk_articulo_escandallo. If it has none, the current value is kept.
      var fkArtAgrupAutoConsumo = this.OAS.colArticulos.FirstOrDefault(x => x.Codigo == this.Entitat.Fk_articulo)?.Fk_art_agrup_autoconsumo;
      if (fkArtAgrupAutoConsumo.HasValue())
      {
        this.Entitat.Fk_articulo_escandallo = fkArtAgrupAutoConsumo;
      }

      // With no breakdown article, every line loses its article, and the lookup is skipped.
      if (!this.Entitat.Fk_articulo_escandallo.HasValue())
      {
        foreach (var lin in this.Entitat.Ps_calidad_lineas)
        {
          lin.Fk_articulo = null;
        }

        return;
      }

      // Fetches the breakdown valid at the current moment for that article.
      var escandallo = this.gnu.Proxi.Escandallo_cabeceraGetByArticuloIncludes(this.Entitat.Fk_articulo_escandallo, DateTime.Now);
      if (escandallo != null)
      {
        foreach (var escLin in escandallo.Escandallo_linea)
        {
          // Breakdown lines are matched to quality lines by Orden. Quality lines with no matching
          // breakdown line keep their previous article.
          var linPs = this.Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == escLin.Orden);
          if (linPs != null)
          {
            linPs.Fk_articulo = escLin.Fk_articulo_inferior;
          }
        }
      }
    }

    /// <summary>
    /// Works out the quality breakdown as a tree of shares. Each line's Porcentaje is its Cantidad
    /// over a sample base (Cantidad_muestra_linea) times 100. Its Cantidad_total_kg is that share
    /// of its parent line's total, so the results depend on the order of the steps. Nullable
    /// arithmetic carries a null operand through to a null result.
    /// </summary>
    public void RecalculaLineas()
    {
      int par = 100;
      int pct = 1000;

      // Nothing is computed until the header has an article, because the pistachio type comes from
      // that article.
      if (Entitat.Fk_articulo == null)
        return;
      // Every one of these lines is read below without a null check, so all 17 orders must be
      // present; RefrescaDatosDeEscandallo creates them.
      var l10 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 10);
      var l20 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 20);
      var l30 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 30);
      var l40 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 40);
      var l50 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 50);
      var l60 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 60);
      var l70 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 70);
      var l80 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 80);
      var l90 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 90);
      var l100 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 100);
      var l110 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 110);
      var l120 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 120);
      var l130 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 130);
      var l140 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 140);
      var l150 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 150);
      var l160 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 160);
      var l170 = Entitat.Ps_calidad_lineas.FirstOrDefault(x => x.Orden == 170);

      var art = OAS.GetArticuloEntity(Entitat.Fk_articulo);

      // Stops with a shown error when the article has no pistachio type, and leaves the lines
      // unchanged.
      if (art.Tipo_pistacho == null)
      {
        LiteralManager.LiteralList.AddError("Indique el tipo de pistacho en la ficha del artículo");

        MyAppCommands.ShowAllMessages();
        return;
      }

      l10.Cantidad_muestra_linea = Entitat.Cantidad_muestra;
      l20.Cantidad_muestra_linea = Entitat.Cantidad_muestra;
      if (art.Tipo_pistacho == 2)
      {
        l10.Cantidad = Entitat.Cantidad_seco;
        l10.Cantidad_total_kg = Entitat.Cantidad_seco;
        l10.Porcentaje = par;

        //BLOQUEAR CAMPOS
        l20.Cantidad_total_kg = 0;
        l20.Cantidad = 0;
        l20.Porcentaje = 0;
      }
      else
      {
        //CANTIDAD PISTACHO SECO
        l10.Porcentaje = ((l10.Cantidad / l10.Cantidad_muestra_linea) * par).Round(2);
        // For example, a sample of 1000 with Cantidad 800 gives 80%. With a peeled quantity of
        // 5000 this is 4000 kg, which is also written back to the header as the dry quantity.
        l10.Cantidad_total_kg = ((Entitat.Cantidad_pelado * l10.Porcentaje) / par).Round(2);

        Entitat.Cantidad_seco = l10.Cantidad_total_kg;

        //CANTIDAD PISTACHO VACÍO
        l20.Cantidad = Entitat.Cantidad_muestra - l10.Cantidad;
        l20.Porcentaje = ((l20.Cantidad / l20.Cantidad_muestra_linea) * par).Round(2);
        l20.Cantidad_total_kg = ((Entitat.Cantidad_pelado * l20.Porcentaje) / par).Round(2);
      }

      //PISTACHO LLENO
      l40.Cantidad_muestra_linea = l10.Cantidad;
      l40.Porcentaje = ((l40.Cantidad / l40.Cantidad_muestra_linea) * par).Round(2);
      l40.Cantidad_total_kg = ((l10.Cantidad_total_kg * l40.Porcentaje) / par).Round(2);

      if (l40.Cantidad_submuestra == null)
      {
        l40.Cantidad_submuestra = pct;
      }

      l30.Cantidad_muestra_linea = l10.Cantidad;
      l30.Cantidad = l40.Cantidad_muestra_linea - l40.Cantidad;
      l30.Porcentaje = ((l30.Cantidad / l30.Cantidad_muestra_linea) * par).Round(2);
      l30.Cantidad_total_kg = ((l10.Cantidad_total_kg * l30.Porcentaje) / par).Round(2);

      l50.Cantidad_muestra_linea = l40.Cantidad_submuestra;
      l50.Porcentaje = ((l50.Cantidad / l50.Cantidad_muestra_linea) * par).Round(2);
      l50.Cantidad_total_kg = ((l40.Cantidad_total_kg * l50.Porcentaje) / par).Round(2);

      l60.Cantidad_muestra_linea = l40.Cantidad_submuestra;
      l60.Cantidad = l40.Cantidad_submuestra - l50.Cantidad;
      l60.Porcentaje = ((l60.Cantidad / l60.Cantidad_muestra_linea) * par).Round(2);
      l60.Cantidad_total_kg = ((l40.Cantidad_total_kg * l60.Porcentaje) / par).Round(2);

      l80.Cantidad_muestra_linea = l40.Cantidad_submuestra - l50.Cantidad;
      l80.Porcentaje = ((l80.Cantidad / l80.Cantidad_muestra_linea) * par).Round(2);
      l80.Cantidad_total_kg = ((l60.Cantidad_total_kg * l80.Porcentaje) / par).Round(2);
      l80.Cantidad_submuestra = l80.Cantidad;

      l70.Cantidad_muestra_linea = l40.Cantidad_submuestra - l50.Cantidad;
      l70.Cantidad = l60.Cantidad - l80.Cantidad;
      l70.Porcentaje = ((l70.Cantidad / l70.Cantidad_muestra_linea) * par).Round(2);
      l70.Cantidad_total_kg = ((l60.Cantidad_total_kg * l70.Porcentaje) / par).Round(2);

      // The subsample is reset when it is empty, larger than the quantity, or over 100, and it is
      // then capped at 100. For example, a quantity of 150 gives 100 and a quantity of 60 gives
      // 60. An entered subsample of 80 with a quantity of 150 is kept.
      if (l70.Cantidad_submuestra == null || l70.Cantidad < l70.Cantidad_submuestra || l70.Cantidad_submuestra > par)
      {
        if (l70.Cantidad > par)
        {
          l70.Cantidad_submuestra = par;
        }
        else
        {
          l70.Cantidad_submuestra = l70.Cantidad;
        }
      }

      //PISTACHO ABIERTO
      l100.Cantidad_muestra_linea = l80.Cantidad_submuestra;
      l100.Cantidad = l110.Cantidad.ToDecimal() + l120.Cantidad.ToDecimal() + l130.Cantidad.ToDecimal() + l140.Cantidad.ToDecimal();
      l100.Porcentaje = ((l100.Cantidad / l100.Cantidad_muestra_linea) * par).Round(2);
      l100.Cantidad_total_kg = ((l80.Cantidad_total_kg * l100.Porcentaje) / par).Round(2);

      l100.Cantidad_submuestra = l100.Cantidad;

      l110.Cantidad_muestra_linea = l100.Cantidad_submuestra;
      if (l110.Cantidad_muestra_linea != 0)
      {
        l110.Porcentaje = ((l110.Cantidad / l110.Cantidad_muestra_linea) * par).Round(2);
        l110.Cantidad_total_kg = ((l100.Cantidad_total_kg * l110.Porcentaje) / par).Round(2);
      }

      l120.Cantidad_muestra_linea = l100.Cantidad_submuestra;
      if (l120.Cantidad_muestra_linea != 0)
      {
        l120.Porcentaje = ((l120.Cantidad / l120.Cantidad_muestra_linea) * par).Round(2);
        l120.Cantidad_total_kg = ((l100.Cantidad_total_kg * l120.Porcentaje) / par).Round(2);
      }

      l130.Cantidad_muestra_linea = l100.Cantidad_submuestra;
      if (l130.Cantidad_muestra_linea != 0)
      {
        l130.Porcentaje = ((l130.Cantidad / l130.Cantidad_muestra_linea) * par).Round(2);
        l130.Cantidad_total_kg = ((l100.Cantidad_total_kg * l130.Porcentaje) / par).Round(2);
      }

      l140.Cantidad_muestra_linea = l100.Cantidad_submuestra;
      if (l140.Cantidad_muestra_linea != 0)
      {
        l140.Porcentaje = ((l140.Cantidad / l140.Cantidad_muestra_linea) * par).Round(2);
        l140.Cantidad_total_kg = ((l100.Cantidad_total_kg * l140.Porcentaje) / par).Round(2);
      }

      if (l140.Cantidad_submuestra == null || l140.Cantidad < l140.Cantidad_submuestra || l140.Cantidad_submuestra > par)
      {
        if (l140.Cantidad > par)
        {
          l140.Cantidad_submuestra = par;
        }
        else
        {
          l140.Cantidad_submuestra = l140.Cantidad;
        }
      }

      l90.Cantidad_muestra_linea = l80.Cantidad_submuestra;
      if (l110.Cantidad_total_kg == null && l120.Cantidad_total_kg == null && l130.Cantidad_total_kg == null && l140.Cantidad_total_kg == null)
        l90.Cantidad = null;
      else
        l90.Cantidad = l80.Cantidad - l100.Cantidad;
      l90.Porcentaje = ((l90.Cantidad / l90.Cantidad_muestra_linea) * par).Round(2);
      l90.Cantidad_total_kg = ((l80.Cantidad_total_kg * l90.Porcentaje) / par).Round(2);

      if (l90.Cantidad_submuestra == null || l90.Cantidad < l90.Cantidad_submuestra || l90.Cantidad_submuestra > par)
      {
        if (l90.Cantidad > par)
        {
          l90.Cantidad_submuestra = par;
        }
        else
        {
          l90.Cantidad_submuestra = l90.Cantidad;
        }
      }

      // Each kernel line (150, 160, 170) is measured against the subsample of its shell line (70,
      // 140, 90) and shares out that line's kilos.
      l150.Cantidad_muestra_linea = l70.Cantidad_submuestra;
      l150.Porcentaje = ((l150.Cantidad / l150.Cantidad_muestra_linea) * par).Round(2);
      l150.Cantidad_total_kg = ((l70.Cantidad_total_kg * l150.Porcentaje) / par).Round(2);

      l160.Cantidad_muestra_linea = l140.Cantidad_submuestra;
      l160.Porcentaje = ((l160.Cantidad / l160.Cantidad_muestra_linea) * par).Round(2);
      l160.Cantidad_total_kg = ((l140.Cantidad_total_kg * l160.Porcentaje) / par).Round(2);

      l170.Cantidad_muestra_linea = l90.Cantidad_submuestra;
      l170.Porcentaje = ((l170.Cantidad / l170.Cantidad_muestra_linea) * par).Round(2);
      l170.Cantidad_total_kg = ((l90.Cantidad_total_kg * l170.Porcentaje) / par).Round(2);

      l10.Cantidad_total_fc = l10.Cantidad_total_kg;
      l10.Cantidad_fc = l10.Cantidad;
      l10.Porcentaje_fc = l10.Porcentaje;

      l20.Cantidad_total_fc = l20.Cantidad_total_kg;
      l20.Cantidad_fc = l20.Cantidad;
      l20.Porcentaje_fc = l20.Porcentaje;

      l30.Cantidad_total_fc = l30.Cantidad_total_kg;
      l30.Cantidad_fc = l30.Cantidad;
      l30.Porcentaje_fc = l30.Porcentaje;

      l50.Cantidad_total_fc = l50.Cantidad_total_kg;
      l50.Cantidad_fc = l50.Cantidad;
      l50.Porcentaje_fc = l50.Porcentaje;

      l60.Cantidad_total_fc = l60.Cantidad_total_kg;
      l60.Cantidad_fc = l60.Cantidad;
      l60.Porcentaje_fc = l60.Porcentaje;

      l70.Cantidad_total_fc = l70.Cantidad_total_kg;
      l70.Cantidad_fc = l70.Cantidad;
      l70.Porcentaje_fc = l70.Porcentaje;

      l80.Cantidad_total_fc = l80.Cantidad_total_kg;
      l80.Cantidad_fc = l80.Cantidad;
      l80.Porcentaje_fc = l80.Porcentaje;

      l90.Cantidad_total_fc = l90.Cantidad_total_kg;
      l90.Cantidad_fc = l90.Cantidad;
      l90.Porcentaje_fc = l90.Porcentaje;

      l100.Cantidad_total_fc = l100.Cantidad_total_kg;
      l100.Cantidad_fc = l100.Cantidad;
      l100.Porcentaje_fc = l100.Porcentaje;

      l110.Cantidad_total_fc = l110.Cantidad_total_kg;
      l110.Cantidad_fc = l110.Cantidad;
      l110.Porcentaje_fc = l110.Porcentaje;

      l120.Cantidad_total_fc = l120.Cantidad_total_kg;
      l120.Cantidad_fc = l120.Cantidad;
      l120.Porcentaje_fc = l120.Porcentaje;

      l130.Cantidad_total_fc = l130.Cantidad_total_kg;
      l130.Cantidad_fc = l130.Cantidad;
      l130.Porcentaje_fc = l130.Porcentaje;

      l140.Cantidad_total_fc = l140.Cantidad_total_kg;
      l140.Cantidad_fc = l140.Cantidad;
      l140.Porcentaje_fc = l140.Porcentaje;

      // The kernel lines subtract the header's conversion factor from their percentage. For
      // example, 70% with a factor of 2 gives 68%, and a parent with 500 kg gives 340 kg.
      l150.Porcentaje_fc = l150.Porcentaje - Entitat.Factor_conv_150_160_170;
      l150.Cantidad_fc = ((l70.Cantidad * l150.Porcentaje_fc) / par).Round(2);
      l150.Cantidad_total_fc = ((l70.Cantidad_total_kg * l150.Porcentaje_fc) / par).Round(2);

      l160.Porcentaje_fc = l160.Porcentaje - Entitat.Factor_conv_150_160_170;
      l160.Cantidad_fc = ((l140.Cantidad * l160.Porcentaje_fc) / par).Round(2);
      l160.Cantidad_total_fc = ((l140.Cantidad_total_kg * l160.Porcentaje_fc) / par).Round(2);

      l170.Porcentaje_fc = l170.Porcentaje - Entitat.Factor_conv_150_160_170;
      l170.Cantidad_fc = ((l90.Cantidad * l170.Porcentaje_fc) / par).Round(2);
      l170.Cantidad_total_fc = ((l90.Cantidad_total_kg * l170.Porcentaje_fc) / par).Round(2);

      // Importe is recomputed for every line from the fc total and any price already set.
      foreach (var lin in Entitat.Ps_calidad_lineas)
      {
        lin.Importe = (lin.Cantidad_total_fc * lin.Precio).Round(2);
      }
    }

    /// <summary>
    /// Rebuilds the header from its linked delivery notes. It clears the four header quantities,
    /// asks the server for their totals and copies the result back. Then it refreshes the
    /// breakdown, the lines and the prices; this last part runs even when there are no notes or the
    /// server call fails.
    /// </summary>
    public void RevisionAlbaranes()
    { 
      Ps_calidad entitatPs = Entitat;
      Entitat.Cantidad_verde = entitatPs.Cantidad_verde = null;
      Entitat.Cantidad_pelado = entitatPs.Cantidad_pelado = null;
      Entitat.Cantidad_seco = entitatPs.Cantidad_seco = null;
      Entitat.Cantidad_muestra = entitatPs.Cantidad_muestra = null;

      // Each note is sent with the header's person, and the person is also set on the request
      // itself.
      List<SerieNumero> lAlb = new List<SerieNumero>();

      foreach (var lin in this.Entitat.Ps_calidad_albs)
      {
        lAlb.Add(new SerieNumero() { Serie = lin.Serie_albaran, Numero = lin.Numero_albaran.ToLong(), CodigoPersona = this.Entitat.Fk_persona });
      }

      var obj = new ObjGlobal(lAlb);
      obj.string1 = Entitat.Fk_persona;
      
      if (lAlb.Any())
      {
        // This call is made only when at least one note is linked. With none, the quantities stay
        // null.
        var tCab = gnu.ProxiOperacionesEspeciales(OperacionEspecial.PistachosCalculoTotalesAlbaranes, obj);

        gnu.Close();

        if (tCab.Estado)
        {
          Ps_calidad entitatPsCalidad = tCab.DeSerializa<Ps_calidad>();

          // Clears the old note rows and the header quantities before the server's figures are
          // copied in.
          LimpiarAlbaranes();

          Entitat.Cantidad_verde = entitatPsCalidad.Cantidad_verde;
          Entitat.Cantidad_seco = entitatPsCalidad.Cantidad_seco;
          Entitat.Cantidad_pelado = entitatPsCalidad.Cantidad_pelado;
          Entitat.Cantidad_muestra = entitatPsCalidad.Cantidad_muestra;
          Entitat.Fk_articulo = entitatPsCalidad.Fk_articulo;

          // The article comes from the server's result, so the self-consumption grouping override
          // is applied again here, just as in RefrescaDatosDeEscandallo.
          var fkArtAgrupAutoConsumo = this.OAS.colArticulos.FirstOrDefault(x => x.Codigo == this.Entitat.Fk_articulo)?.Fk_art_agrup_autoconsumo;
          if (fkArtAgrupAutoConsumo.HasValue())
          {
            this.Entitat.Fk_articulo_escandallo = fkArtAgrupAutoConsumo;
          }

          // LimpiarAlbaranes above has already dropped the old rows. The notes returned by the
          // server are added as new rows with new Ids linked to this header.
          foreach (var lin in entitatPsCalidad.Ps_calidad_albs)
          {
            Ps_calidad_albs entitatPsCalidadAlb = new Ps_calidad_albs();
            entitatPsCalidadAlb.Id = Guid.NewGuid();
            entitatPsCalidadAlb.Fk_cabecera = Entitat.Id;
            entitatPsCalidadAlb.Serie_albaran = lin.Serie_albaran;
            entitatPsCalidadAlb.Numero_albaran = lin.Numero_albaran;
            entitatPsCalidadAlb.Cantidad = lin.Cantidad;
            entitatPsCalidadAlb.Porcentaje = lin.Porcentaje;
            entitatPsCalidadAlb.Lote = lin.Lote;
            entitatPsCalidadAlb.Precintos = lin.Precintos;
            entitatPsCalidadAlb.Copage = lin.Copage;
            Entitat.Ps_calidad_albs.Add(entitatPsCalidadAlb);
          }
        }
        else
        {
          // On failure the error is shown at once, and the recalculation below still runs on the
          // cleared quantities.
          LiteralManager.LiteralList.AddError(tCab.Mensaje);
          MyAppCommands.ShowAllMessages();
        }
      }
      // The order matters: lines must exist and have articles before they are recalculated, and
      // prices use the fc totals that RecalculaLineas produces.
      RefrescaDatosDeEscandallo();
      RecalculaLineas();
      BuscarPreciosPorPlantilla();
    }

    /// <summary>
    /// Removes a single note and recomputes everything from the notes that remain.
    /// </summary>
    public void BorrarItemLineaAlbaranes(Ps_calidad_albs item)
    {
      // A row that already exists on the server stays in the collection marked as deleted; a row
      // added in this session is simply dropped.
      if (item.ChangeTracker.State != ObjectState.Added)
      {
        item.MarkAsDeleted();

      }
      else
      {
        Entitat.Ps_calidad_albs.Remove(item);
      }

      RevisionAlbaranes();
    }

    public void LimpiarAlbaranes()
    {
      // Runs backwards because Remove shifts the later items, and a forward index would skip the
      // row after each one removed.
      for (int i = Entitat.Ps_calidad_albs.Count - 1; i >= 0; i--)
      {
        var item = Entitat.Ps_calidad_albs[i];
        if (item.ChangeTracker.State != ObjectState.Added)
        {
          item.MarkAsDeleted();

        }
        else
        {
          Entitat.Ps_calidad_albs.Remove(item);
        }
      }

      // All four header quantities are cleared together with the notes they came from.
      Entitat.Cantidad_verde = Entitat.Cantidad_pelado = Entitat.Cantidad_seco = Entitat.Cantidad_muestra = null;
    }
    #endregion Operaciones Específicas del modelo
  }

}
