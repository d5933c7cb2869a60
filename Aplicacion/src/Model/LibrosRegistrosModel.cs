#region

using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.ViewModel;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

#endregion

namespace Aplicacion.Model
{
    internal class LibrosRegistrosModel : BaseModel<Libros_grupo_mov, V_LibrosMovimientos>
    {
        private readonly ObservableCollection<V_LibrosMovimientos> _colDatos =
            new ObservableCollection<V_LibrosMovimientos>();

        private readonly ObservableCollection<Libros_movimientos> _origenes = new ObservableCollection<Libros_movimientos>();
        private readonly ObservableCollection<Libros_movimientos> _destinos = new ObservableCollection<Libros_movimientos>();

        private ObservableCollection<CampañasDto> _colCampañas = new ObservableCollection<CampañasDto>();


        private Libros_grupo_mov _Entitat;
        public ObservableCollection<CampañasDto> colCampañas { get => _colCampañas; set => _colCampañas = value; }
        public override Libros_grupo_mov Entitat => _Entitat;
        public override TipoObjeto Tipo => TipoObjeto.V_LibrosMovimientos;
        public override ObservableCollection<V_LibrosMovimientos> ColDatos => _colDatos;
        public ObservableCollection<Libros_movimientos> Origenes => _origenes;
        public ObservableCollection<Libros_movimientos> Destinos => _destinos;
    /// <summary>
    /// A new collection is built on every read, so adding or removing items here does not change
    /// the group's lines.
    /// </summary>
    public ObservableCollection<Libros_movimientos> Salidas => _Entitat?.Libros_movimientos?.Where(x => x.E_S == "S").ToObservableCollection();
    public Libros_movimientos Entrada { get; set; } = null;

    private ObservableCollection<V_LibrosMovimientosEntradasPendientes> _entradasPendientes = new ObservableCollection<V_LibrosMovimientosEntradasPendientes>();

    private ObservableCollection<V_LibrosMovimientosEntradasPendientes> _entradasPendientesConsulta = new ObservableCollection<V_LibrosMovimientosEntradasPendientes>();

    /// <summary>
    /// Entradas pendientes para las salidas añadidas en la lista
    /// </summary>
    public ObservableCollection<V_LibrosMovimientosEntradasPendientes> EntradasPendientes
    {
      get
      {
        // Esta linea es importante porque si Salidas esta a null se queda a null y no hace el resto
        // y esto es importante porque en la vista se usa tamnbién para mirar si esta a null para refrescar el grid
        IEnumerable<Guid?> listaIdsSalidas = Salidas.Select(x => x.Fk_id_origen);
        // Pending entries already used as the origin of an output line are hidden. Each read
        // builds a new collection, so the view gets a fresh instance every time.
        return _entradasPendientes.Where(x => !listaIdsSalidas.Contains(x.Id)).ToObservableCollection();
      }
    }

    public ObservableCollection<V_LibrosMovimientosEntradasPendientes> EntradasPendientesConsulta => _entradasPendientesConsulta;

    public LibrosRegistrosModel()
    {
      //Inicializa la entitat.
      _Entitat = new Libros_grupo_mov();
    }

    /// <summary>
    /// The result is null when the list is empty, and null dates are ignored.
    /// </summary>
    protected override DateTime? DoGetFechaBeforeFiltro()
        => _colDatos.Min(x => x.Fecha);

    public void GetEntradasPendientes()
    {
      ObjGlobal og;

      // When the group has no date, pending stock is asked for as of now.
      og = gnu.ProxiOperacionesEspeciales(OperacionEspecial.LibrosMovimientosEntradasPendientes, new ObjGlobal(Entitat.Fecha ?? DateTime.Now));

      _entradasPendientes.Clear();
      // Pending stock is filtered by the group's site.
      _entradasPendientes.AddRange(og.DeSerializa<List<V_LibrosMovimientosEntradasPendientes>>().Where(x => x.Fk_centro == Entitat.Fk_centro)); // solo entradas disponibles del mismo centro que la nota de entrada en curso en la pantalla

      gnu.Close();
    }

    public void GetEntradasPendientesEstocAFechaConsulta()
    {
      // The collection is cleared before the call, so a failed call leaves it empty.
      _entradasPendientesConsulta.Clear();

      ObjGlobal og = gnu.ProxiOperacionesEspeciales(OperacionEspecial.LibrosMovimientosEntradasPendientesPorFecha, new ObjGlobal(Filtro.ToFiltroBusquedaServicio()));

      if (og.Estado)
      {
        _entradasPendientesConsulta.AddRange(og.DeSerializa<List<V_LibrosMovimientosEntradasPendientes>>());
      }
      gnu.Close();
    }

    public bool ValidaLineaParaAñadir(Libros_movimientos linea)
    {


      return !LiteralManager.HasErrors();
    }


    public void RefreshEntity(long numero)
        {
            // Tracking is stopped while the entity is replaced. If the call fails, the previous
            // entity stays and tracking resumes on it.
            Entitat.StopTracking();

            var globalResult = gnu.ProxiGetByIdIncludesGlobal(TipoObjeto.Libros_grupo_mov, new ObjGlobal(new Libros_grupo_mov() { Movimiento = numero }));

            if (globalResult.Estado)
            {
                _Entitat = globalResult.DeSerializa<Libros_grupo_mov>();
            }


            Entitat.StartTracking();

            GetEntradasPendientes(); // solo las entradas del mismo centro que la entrada en grid y ademas en estado pendiente (no completas)
        }

        public void RefreshEntityById(Guid? id)
        {
            Entitat.StopTracking();

            var globalResult = gnu.ProxiOperacionesEspeciales(OperacionEspecial.LIBROS_GRUPO_MOV_GET_BY_ID_INCLUDES_BY_ID, new ObjGlobal(id));

            if (globalResult.Estado)
            {
                _Entitat = globalResult.DeSerializa<Libros_grupo_mov>();
            }


            Entitat.StartTracking();

            GetEntradasPendientes(); // solo las entradas del mismo centro que la entrada (nuevo registro) en grid (ojo en ese momento no hay ninguna linea) y ademas en estado pendiente (no completas)
        }


        public void RefreshNewEntitatById(Guid? id)
        {
            RefreshEntityById(id);
            // The loaded lines and the group are marked as added, so saving inserts a copy under a
            // new number dated now.
            foreach (var ent in _Entitat.Libros_movimientos) // Para que al salvar inserte el registro como nuevo
            {
                ent.MarkAsAdded();
            }
            _Entitat.MarkAsAdded();
            Entitat.Movimiento = gnu.ProxiGetNumeroLibre(TipoObjeto.Libros_grupo_mov).ToLong();
            Entitat.Fecha = DateTime.Now;
        }

        public void RefreshEntityByEntidad(Libros_grupo_mov entidad)
        {
            // Tracking is not touched here and pending entries are not reloaded.
            _Entitat = entidad;
        }

        public void NuevoDato()
        {
            Entitat.StopTracking();

            _Entitat = new Libros_grupo_mov();
            // The free number is fetched before the entity is marked as added and tracked.
            Entitat.Movimiento = gnu.ProxiGetNumeroLibre(TipoObjeto.Libros_grupo_mov).ToLong();
            Entitat.Fecha = DateTime.Now;

            Entitat.MarkAsAdded();

            Entitat.StartTracking();

            Entitat.PuedeCerrar = true; //Enquesta nou registre podem sortir

            GetEntradasPendientes(); // solo las entradas del mismo centro que la entrada (nuevo registro) en grid (ojo en ese momento no hay ninguna linea) y ademas en estado pendiente (no completas)
        }

    public void Guardar()
    {
      try
      {
        if (validateEntitat())
        {
          ObjGlobal objGlob;
          ObjGlobal globResul;
          foreach (Libros_movimientos mov in _Entitat.Libros_movimientos)
          {
            //validaciones extra antes de grabar
            mov.Fecha = _Entitat.Fecha;
            mov.Fk_campaña = _Entitat.Fk_campaña;
          }

          // The associated document is copied to all lines only when series type, series and
          // number are all present. The line number is copied even when it is null.
          if (Entitat.Aux_SerieTipoDocAsociado.HasValue() && Entitat.Aux_SerieDocAsociado.HasValue())
          {
            if (Entitat.Aux_NumeroDocAsociado != null)
            {
              foreach (Libros_movimientos lin in Entitat.Libros_movimientos)
              {
                lin.SerieTipoDoc_asociado = _Entitat.Aux_SerieTipoDocAsociado;
                lin.Serie_doc_asociado = Entitat.Aux_SerieDocAsociado;
                lin.Numero_doc_asociado = _Entitat.Aux_NumeroDocAsociado;
                lin.Linea_doc_asociado = Entitat.Aux_LineaDocAsociado;
              }
            }
          }

          objGlob = new ObjGlobal(_Entitat);
          globResul = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Libros_grupo_mov, objGlob);
          if (globResul.Estado)
          {
            LiteralManager.LiteralList.Add("Guardado correctamente");
            // The group is replaced with the copy returned by the server. Pending entries are then
            // reloaded so that entries used by this save drop out.
            _Entitat = globResul.DeSerializa<Libros_grupo_mov>();

            GetEntradasPendientes();
          }
          else
          {
            // A concurrency failure is raised as a question rather than an error, so the user can
            // choose to force the update.
            if (globResul.Mensaje == "Concurrencia")
            {
              LiteralManager.LiteralList.Add("Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?", TypeLiteralEnum.YesNo);
            }
            else
            {
              LiteralManager.LiteralList.Add(globResul.Mensaje, TypeLiteralEnum.Error);
            }
          }
        }
      }
      catch (Exception ex)
      {
        LiteralManager.LiteralList.Add(ex.Message.ToString(), TypeLiteralEnum.Error);
      }
    }

    public override void OnClose()
    {
      base.OnClose();
    }

    private bool validateEntitat()
    {
      // Dates before the closing date are rejected, while a date equal to it is allowed. Errors
      // build up and are not returned early.
      if (OAS.ParametrosGenerales.Fecha_cierre_libros != null && Entitat.Fecha < OAS.ParametrosGenerales.Fecha_cierre_libros)
      {
        LiteralManager.LiteralList.AddError("No se pueden añadir/modificar libros con fecha anterior a fecha de cierre de libros (parametros)");
      }


      foreach (Libros_movimientos lineaSalida in Salidas)
      {
        // Validaciones para LOS SILICIE DE SALIDA
        // El Silicie_regimen_fiscal y Silicie_tipo_movimiento son obligatorios
        if (lineaSalida.Silicie_regimen_fiscal.IsNullOrEmptyOrWhiteSpace())
        {
          LiteralManager.LiteralList.AddError("SALIDAS-->El Régimen fiscal es obligatorio.");
        }

        if (lineaSalida.Silicie_tipo_movimiento.IsNullOrEmptyOrWhiteSpace())
        {
          LiteralManager.LiteralList.AddError("SALIDAS-->El Tipo de movimiento es obligatorio.");
        }

        // A14 and A15 also need the operation type and number, and A30 needs the minus difference.
        // Other codes need only the regime and the movement type.
        switch (lineaSalida.Silicie_tipo_movimiento)
        {
          case "A14":
          case "A15":
            if (lineaSalida.Silicie_tipo_operacion == null || lineaSalida.Silicie_num_operacion.IsNullOrEmptyOrWhiteSpace())
            {
              LiteralManager.LiteralList.AddError($"SALIDAS linea {lineaSalida.Linea}-->El tipo y numero de operación son obligatorios para ese tipo de movimiento");
            }

            break;
          case "A30":
            if (lineaSalida.Silicie_diferencia_menos == null)
            {
              LiteralManager.LiteralList.AddError($"SALIDAS linea {lineaSalida.Linea}-->El campo diferencia en menos es obligatorio para ese tipo de movimiento");
            }

            break;
        }
      }

      // The result is false if any error is already in the list, including errors added before
      // this validation ran.
      return !LiteralManager.HasErrors();
    }

    private void RefrescaFks()
    {
    }

    public void BorrarLinea(Guid id)
    {
    }

    public void BorrarDato()
    {
      var literals = new LiteralList();
      try
      {
        var objGlob = new ObjGlobal(Entitat);
        var globResul = gnu.ProxiDeleteObjetoGlobal(TipoObjeto.Libros_grupo_mov, objGlob);
        // The proxy is closed before the result is checked and aborted on an exception. Messages
        // are sent in every case, and a successful delete resets the screen to a new group.
        gnu.Close();
        if (globResul.Estado)
        {
          literals.Add(globResul.Mensaje, TypeLiteralEnum.Information);
          // A successful delete leaves the screen on a new group.
          NuevoDato();
        }
        else
        {
          literals.AddError(globResul.Mensaje);
        }
      }
      catch (Exception ex)
      {
        var msgError = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
        literals.AddError(msgError);
        gnu.Proxi.Abort();
      }
      GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(literals);
    }

    public Globales.ObjGlobal ValidaObjeto()
        => gnu.ProxiValidaObjetoGlobal(TipoObjeto.Libros_grupo_mov, new Globales.ObjGlobal(Entitat));


    public void AddLineaSalidaPorEntradasDisponibles(V_LibrosMovimientosEntradasPendientes linEntradaPendiente)
    {
      // Only output lines count. Null quantities are skipped by the sum, so a list with no outputs
      // gives zero.
      var cantidadYaAsignadaEnLineasSalidas = Entitat.Libros_movimientos.Where(x => x.E_S == "S").Sum(x => x.Cantidad_final); //lo que ya tengo asignado para las salidas de esta nota de entrada
      decimal? cantidadLineaEntradaPendiente = linEntradaPendiente.Cantidad_pendiente;

      // si la linea de salida contiene Numero_doc_asociado, la linea de salida saldrá solo hasta que se complete la cantidad de cantidad_final de la linea de entrada de origen ya asignada
      if (Entrada != null && Entrada.Numero_doc_asociado != null)
      {
        if (cantidadYaAsignadaEnLineasSalidas >= Entrada.Cantidad_final) // si ya esta todo asignado no agregues
        {
          return;
        }
        else
        {
          var cantidadPendienteEntrada = Entrada.Cantidad_final.ToDecimal() - cantidadYaAsignadaEnLineasSalidas.ToDecimal();

          if (cantidadLineaEntradaPendiente > cantidadPendienteEntrada) // cuando la cantidad disponible de la entrada de origen es superior a la cantidad de salida pendiente de asignar a salida
          {
            cantidadLineaEntradaPendiente = cantidadPendienteEntrada;
          }
        }
      }


      // Obtener la linea origen del movimiento (que se usará como base para la herencia del fk_ruc, Fk_silicie, etc.)
      var linMov = gnu.Proxi.Libros_movimientos_GetById_AutoClose(linEntradaPendiente.Id);

      // Si la linea ya esta en la lista no se puede añadir
      if (Entitat.Libros_movimientos.Any(x => x.Fk_id_origen == linMov.Id))
      {
        LiteralManager.LiteralList.Add("La linea que esta intentando añadir ya esta en la lista de salidas", TypeLiteralEnum.Error);
        return;
      }


      var linSlida = new Libros_movimientos();
      DocumentosGenerator.CopyLibroMovimientoLineaDatosAuxiliares(linMov, linSlida);
      linSlida.E_S = "S";
      linSlida.Id = Guid.NewGuid();
      linSlida.Fk_campaña = _Entitat.Fk_campaña;
      linSlida.Linea = Entitat.GetNumeroLineaLibre();
      linSlida.Fk_movimiento = Entitat.Movimiento;
      linSlida.Fecha = Entitat.Fecha;
      linSlida.Fk_id_origen = linMov.Id;
      linSlida.Cantidad_final = cantidadLineaEntradaPendiente;
      // A08 is set as the default movement type for a new output line.
      linSlida.Silicie_tipo_movimiento = "A08"; // Importante ya que es el valor por defecto

      Entitat.Libros_movimientos.Add(linSlida);

      // The first input line in the group becomes Entrada.
      if (Entitat.Libros_movimientos.Where(x=>x.E_S == "E").Any()) // Si ya tiene una linea de entrada... la cogemos
      {
        Entrada = Entitat.Libros_movimientos.Where(x => x.E_S == "E").FirstOrDefault();
      }
      else // Esto es solo para el caso de las notas de salidas
      {
        var libroTipoMov = OAS.ColLibrosTiposMovimientos.FirstOrDefault(x => x.Codigo == Entitat.Fk_tipo_movimiento);

        // An input line is created only when the movement type is found and its
        // Tipo_entradas_salidas is not 1, so every output has a paired input line.
        if (libroTipoMov != null && libroTipoMov.Tipo_entradas_salidas != 1) //Notas de salida, sino devoluciones podemos añadir una linea de entrada (para tener linea entrada/salida)
        {
          Entrada = new Libros_movimientos();
          DocumentosGenerator.CopyLibroMovimientoLineaDatosAuxiliares(linMov, Entrada); // Para que herede los fk, aunque las sustituiremos por los de la linea de salida, esto permitira calcular la edad media ponderada
          Entrada.MarkAsAdded();
          Entrada.Fk_campaña = Entitat.Fk_campaña;
          Entrada.E_S = "E";
          Entrada.Linea = Entitat.Libros_movimientos.Max(x => x.Linea);
          Entrada.Linea = (short?)(Entrada.Linea + 1);
          Entrada.Id = Guid.NewGuid();
          // The origin is cleared on the generated input line.
          Entrada.Fk_id_origen = null; // Si no lo dejamos se mostrarán en pendientes todas las notas de salida que aparecen con N/A, etc.
          // The tax fields on the generated input line are cleared.
          Entrada.Silicie_tipo_movimiento = null; // ojo si tiene valor por defecto no nos hará el cierre del grupo y en cambio no se vera en la vista
          Entrada.Silicie_tipo_operacion = null;
          Entrada.Silicie_num_operacion = null;

          Entitat.Libros_movimientos.Add(Entrada);
        }
      }

      // Without an associated document, the input quantity always tracks the total of the outputs.
      // Example: outputs of 30 and 20 give 50.
      if (Entrada != null && Entrada.Numero_doc_asociado == null) // Inicilizamos la cantidad de salida de la línea de entrada al total de líneas salida en lista, si no estan en una nota de entrada desde una nota de salida de venta
      {
        Entrada.Cantidad_final = Salidas.Sum(x => x.Cantidad_final); //lo que ya tengo asignado para las salidas de esta nota de entrada
      }
    }


    public void BuscaOrigenesDestinos(Guid id)
    {
      // Each list is replaced only when its own call succeeds. Otherwise it keeps its previous
      // contents.
      var globalResult = gnu.ProxiOperacionesEspeciales(OperacionEspecial.LibrosMovimientosOrigenes, new ObjGlobal(id));

      if (globalResult.Estado)
      {
        _origenes.Clear();
        _origenes.AddRange(globalResult.DeSerializa<List<Libros_movimientos>>());
      }


      globalResult = gnu.ProxiOperacionesEspeciales(OperacionEspecial.LibrosMovimientosDestinos, new ObjGlobal(id));

      if (globalResult.Estado)
      {
        _destinos.Clear();
        _destinos.AddRange(globalResult.DeSerializa<List<Libros_movimientos>>());
      }
    }



    public long GetNumeroOrden(int codigoLibro)
    {
      var globalResult = gnu.ProxiOperacionesEspeciales(OperacionEspecial.LibrosMovimientosNumeroOrdenSiguiente, new ObjGlobal(codigoLibro));

      // The result is read whether or not the call succeeded.
      return globalResult.DeSerializa<long>();
    }

    public void GetCampañas(DateTime fecha)
    {
      bool nuevoAlbaran = true;

      colCampañas.Clear();
      //Buscamos en OA las campañas válidas para este albarán.
      colCampañas.AddRange(OAS.colCampañas.Where(x => ((Funciones.FechaConHoraMinima(x.Fecha_inicio) <= Entitat.Fecha)
                                                 && ((x.Fecha_fin == null) || (Funciones.FechaConHoraMaxima(x.Fecha_fin) >= Entitat.Fecha))
                                                 && ((!nuevoAlbaran && x.Fecha_cierre != null) || (nuevoAlbaran))
                                                   )));

      // When exactly one campaign fits, it is selected automatically.
      if (colCampañas.Count == 1)
      {
        Entitat.Fk_campaña = colCampañas[0].Codigo;
      }
    }
  }
}
