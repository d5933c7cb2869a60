/*
 * Closes one campaign's stock book and opens the next by turning each entry still pending at the
 * closing date into exit lines, then creating entry lines under the new campaign. Bound properties
 * hold the options, and several of them save their value to the Agrocoop/ImportarAlbFruitSecs
 * settings each time they change. RealizarProcesoCommand runs RealizarProceso, which calls
 * ValidaRealizarProceso first. Depending on TipoProceso, it then builds a closing and an opening
 * Libros_grupo_mov and sends both to the service in one ObjGlobal. Progress is reported through
 * PBMaximo, PBValue and the Estados list, and server errors go to Errores.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Globales;
using MimeKit.Text;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using static Aplicacion.Model.ServicioClase;
using System.Dynamic;
using System.ServiceModel;

namespace Aplicacion.ViewModel
{
	/// <summary>
	/// View model for the campaign-process screen; it raises PropertyChanged for each setter-backed
	/// property but not for TipoProceso, which is an auto-property.
	/// </summary>
	public class LibrosProcesosViewModel : INotifyPropertyChanged
	{
		string _Server;
		public string Server
		{
			get { return _Server; }
			// Null is not persisted, so clearing the field leaves the last saved server in
			// settings; the constructor's reads go through this setter and write the loaded value
			// straight back.
			set
			{
				_Server = value;
				OnPropertyChanged("Server");
				if (_Server != null)
					Funciones.SaveSetting("Agrocoop", "ImportarAlbFruitSecs", "Server", _Server);
			}
		}

		string _User;
		public string User
		{
			get { return _User; }
			set
			{
				_User = value;
				OnPropertyChanged("User");
				if (_User != null)
					Funciones.SaveSetting("Agrocoop", "ImportarAlbFruitSecs", "User", _User);
			}
		}


		string _Password;
		public string Password
		{
			get { return _Password; }
			// As with Server, the value is stored in settings only when it is not null.
			set
			{
				_Password = value;
				OnPropertyChanged("Password");
				if (_Password != null)
					Funciones.SaveSetting("Agrocoop", "ImportarAlbFruitSecs", "Password", _Password);
			}
		}

		string _Database;
		public string Database
		{
			get { return _Database; }
			set
			{
				_Database = value;
				OnPropertyChanged("Database");
				if (_Database != null)
					Funciones.SaveSetting("Agrocoop", "ImportarAlbFruitSecs", "Database", _Database);
			}
		}

		RelayCommand _RealizarProcesoCommand;
		/// <summary>
		/// Service client used by every remote call in RealizarProceso: the free movement number,
		/// the record lookups, the stock queries and the final save.
		/// </summary>
		ServicioClase Servicio = new ServicioClase();
		/// <summary>
		/// Reordenar is rejected by ValidaRealizarProceso, so only the two closing/opening kinds
		/// ever reach the save.
		/// </summary>
		public enum TipoProcesoEnum { CierreInicioCampaña, Reordenar, CierreInicioEspecial }
		public TipoProcesoEnum TipoProceso { get; set; }
		public ICommand RealizarProcesoCommand
		{
			// The command is created on first read and reused afterwards; it is built without a
			// CanExecute, so all checking happens inside RealizarProceso.
			get { return _RealizarProcesoCommand ?? (_RealizarProcesoCommand = new RelayCommand(new Action(RealizarProceso))); }
		}
		string _TipoMovimientoCierre;
		public string TipoMovimientoCierre
		{
			get { return _TipoMovimientoCierre; }
			set
			{
				_TipoMovimientoCierre = value;
				OnPropertyChanged("TipoMovimientoCierre");
				// Unlike the connection settings, null is stored as an empty string, so clearing
				// the choice is also persisted.
				Funciones.SaveSetting("Agrocoop", "ImportarAlbFruitSecs", "TipoMovimientoCierre", _TipoMovimientoCierre ?? "");
			}
		}

		string _TipoMovimientoInicio;
		public string TipoMovimientoInicio
		{
			get { return _TipoMovimientoInicio; }
			set
			{
				_TipoMovimientoInicio = value;
				OnPropertyChanged("TipoMovimientoInicio");
				Funciones.SaveSetting("Agrocoop", "ImportarAlbFruitSecs", "TipoMovimientoInicio", (_TipoMovimientoInicio ?? ""));
			}
		}

		DateTime? _FechaCierre;
		public DateTime? FechaCierre
		{
			get { return _FechaCierre; }
			set
			{
				_FechaCierre = value;
				OnPropertyChanged("FechaCierre");
				// The date is saved through the nullable's ToString; the constructor does not read
				// these dates back.
				Funciones.SaveSetting("Agrocoop", "ImportarAlbFruitSecs", "FechaCierre", _FechaCierre.ToString());
			}
		}

		DateTime? _FechaInicio;
		public DateTime? FechaInicio
		{
			get { return _FechaInicio; }
			set
			{
				_FechaInicio = value;
				OnPropertyChanged("FechaInicio");
				Funciones.SaveSetting("Agrocoop", "ImportarAlbFruitSecs", "FechaInicio", _FechaInicio.ToString());
			}
		}

		bool _Sobreescribir;
		public bool Sobreescribir
		{
			get { return _Sobreescribir; }
			set
			{
				_Sobreescribir = value;
				OnPropertyChanged("Sobreescribir");
				// Stored as the bool's text form, "True" or "False".
				Funciones.SaveSetting("Agrocoop", "ImportarAlbFruitSecs", "Sobreescribir", _Sobreescribir.ToString());
			}
		}

		ObservableCollection<string> _Errores;
		/// <summary>
		/// Assigned only in the constructor; RealizarProceso clears and fills the same instance
		/// rather than replacing it.
		/// </summary>
		public ObservableCollection<string> Errores
		{
			get { return _Errores; }
			set
			{
				_Errores = value;
				OnPropertyChanged("Errores");
			}
		}

		ObservableCollection<string> _Estados;
		public ObservableCollection<string> Estados
		{
			get { return _Estados; }
			set
			{
				_Estados = value;
				OnPropertyChanged("Estados");
			}
		}
		decimal? _PBMaximo;
		/// <summary>
		/// Progress range; RealizarProceso sets it before the lines are built and PBValue counts up
		/// towards it.
		/// </summary>
		public decimal? PBMaximo
		{
			get { return _PBMaximo; }
			set
			{
				_PBMaximo = value;
				OnPropertyChanged("PBMaximo");
			}
		}

		decimal? _PBValue;
		public decimal? PBValue
		{
			get { return _PBValue; }
			set
			{
				_PBValue = value;
				OnPropertyChanged("PBValue");
			}
		}

		string _Estado;
		public string Estado
		{
			get { return _Estado; }
			set
			{
				_Estado = value;
				OnPropertyChanged("Estado");
			}
		}

		string _TextoPB;
		public string TextoPB
		{
			get { return _TextoPB; }
			set
			{
				_TextoPB = value;
				OnPropertyChanged("TextoPB");
			}
		}
		int? _CampañaCierre;
		public int? CampañaCierre
		{
			get { return _CampañaCierre; }
			set
			{
				_CampañaCierre = value;
				OnPropertyChanged("CampañaCierre");
			}
		}

		int? _CampañaInicio;
		public int? CampañaInicio
		{
			get { return _CampañaInicio; }
			set
			{
				_CampañaInicio = value;
				OnPropertyChanged("CampañaInicio");
			}
		}

		int? _Centro;
		/// <summary>
		/// Used as the filter for the stock queries and, through ToInt, as the centre of both
		/// movements.
		/// </summary>
		public int? Centro
		{
			get { return _Centro; }
			set
			{
				_Centro = value;
				OnPropertyChanged("Centro");
			}
		}




		#region IMPLEMENTACIÓN INotifiPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;
		protected void OnPropertyChanged(string prop)
		{
			// The null check skips raising the event when nothing is subscribed.
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(prop));
		}

		/// <summary>
		/// Raises PropertyChanged once per name, in array order; a null array throws in the
		/// foreach.
		/// </summary>
		public void RaisePropertiesChanged(string[] properties)
		{
			foreach (string s in properties) OnPropertyChanged(s);
		}
		#endregion 
		BDConexion BD;

		/// <summary>
		/// Creates the connection holder, refreshes two shared OAS collections and restores only
		/// the four connection values from settings; Errores and Estados must exist before
		/// RealizarProceso clears them.
		/// </summary>
		public LibrosProcesosViewModel()
		{
			BD = new BDConexion();

			OAS.colSeriesAlbLiq.Refresh();
			Errores = new ObservableCollection<string>();
			Estados = new ObservableCollection<string>();
			Server = Funciones.GetSetting("Agrocoop", "ImportarAlbFruitSecs", "Server", "");
			User = Funciones.GetSetting("Agrocoop", "ImportarAlbFruitSecs", "User", "");
			Password = Funciones.GetSetting("Agrocoop", "ImportarAlbFruitSecs", "Password", "");
			Database = Funciones.GetSetting("Agrocoop", "ImportarAlbFruitSecs", "Database", "");
			OAS.ColLibrosTiposMovimientos.Refresh();
		}

		public void Conectar()
		{
			// Builds BD's connection from the current Server, User, Password and Database values.
			BD.SetCadenaConexion(Server, User, Password, Database);
		}

		/// <summary>
		/// Adds every failing check to the shared LiteralManager list before deciding, so all
		/// problems are shown together; returns false after showing them.
		/// </summary>
		bool ValidaRealizarProceso()
		{
			if (TipoProceso == TipoProcesoEnum.CierreInicioCampaña)
			{
				if (!FechaCierre.EsFechaValida())
					LiteralManager.LiteralList.AddError("Fecha de cierre incorrecta");
				if (!FechaInicio.EsFechaValida())
					LiteralManager.LiteralList.AddError("Fecha de inicio incorrecta");
				if (CampañaCierre == null)
					LiteralManager.LiteralList.AddError("Campaña de cierre incorrecta");
				if (CampañaInicio == null)
					LiteralManager.LiteralList.AddError("Campaña de inicio incorrecta");
				// Also true when both are null, since null equals null for int?, so an empty form
				// reports this message as well as the two null ones.
				if(CampañaCierre==CampañaInicio)
					LiteralManager.LiteralList.AddError("Las campañas de cierre e inicio no pueden ser la misma");
				if (TipoMovimientoCierre==null)
					LiteralManager.LiteralList.AddError("Tipo de movimiento de cierre incorrecto");
				if (TipoMovimientoInicio==null)
					LiteralManager.LiteralList.AddError("Tipo de movimiento de inicio incorrecto");

			}
			// Choosing Reordenar always adds this error, so RealizarProceso does nothing for it;
			// CierreInicioEspecial adds no checks of its own here.
			if (TipoProceso == TipoProcesoEnum.Reordenar)
			{
				LiteralManager.LiteralList.AddError("Proceso no implementado");
			}
			if(LiteralManager.HasErrors())
			{
				MyAppCommands.ShowAllMessages();
				return false;
			}
			return true;
			
		}

		/// <summary>
		/// Runs only after validation succeeds; each branch clears Errores and Estados, reads the
		/// entries pending up to FechaCierre, builds the closing and opening movements and saves
		/// both through one special operation.
		/// </summary>
		void RealizarProceso()
		{
			
			
			if(ValidaRealizarProceso())
			{
				#region PROCESO CIERRE INICIO
				if (TipoProceso == TipoProcesoEnum.CierreInicioCampaña)
				{
				
					// Later entries whose origin is re-pointed to a new opening line are gathered
					// here and sent with the save.
					List<Libros_movimientos> de_modificar = new List<Libros_movimientos>();
					Errores.Clear();
					Estados.Clear();
					Estados.Add("Iniciando proceso...");
					Estados.Add("Generando datos de cierre");
					// Entries with quantity still pending for Centro up to FechaCierre; each
					// becomes one exit line. A failed call shows its messages and ends the process
					// before anything is built.
					ObjGlobal res = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GetLibrosMovimientosEntradasPendientes, new ObjGlobal(new FiltroBusquedaServicio {  Centro = Centro,  FechaFin = FechaCierre }));
					if (!res.Estado)
					{	
						MyAppCommands.ShowAllMessages(res.LiteralList);
						return;
					}


					List<V_LibrosMovimientosEntradasPendientes> en_stock = res.DeSerializa<List<V_LibrosMovimientosEntradasPendientes>>();
					// Entries from the start date up to now, used below for re-linking. When both
					// dates match, the window starts at the ToDateTimeHoraMinima value of the
					// following day: closing and opening on day D query from day D+1.
					res = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GetLibrosMovimientosEntradas, new ObjGlobal(new Condicion { FechaInicio = (FechaInicio != FechaCierre) ? FechaInicio.ToDateTimeHoraMinima() : Extensores.ToDateTime(FechaInicio).AddDays(1).ToDateTimeHoraMinima(), FechaFin = DateTime.Now }));
				
					if (!res.Estado)
					{
						MyAppCommands.ShowAllMessages(res.LiteralList);
						return;
					}
					List<Libros_movimientos> entradas_a_cerrar = res.DeSerializa<List<Libros_movimientos>>();

					// One step per closing line, one per opening line and one extra: for 10
					// pending entries the bar runs to 21.
					PBMaximo = (en_stock.Count * 2) + 1;
					PBValue = 0;

					// generación del movimiento de cierre
					Libros_grupo_mov mov_cierre = new Libros_grupo_mov();
					// Only one free number is requested here; the opening movement takes this
					// number plus one.
					mov_cierre.Movimiento = Servicio.ProxiGetNumeroLibre(TipoObjeto.Libros_grupo_mov).ToLong();
					mov_cierre.Fk_campaña = CampañaCierre;
					mov_cierre.Fk_centro = Centro.ToInt();
					mov_cierre.Fk_tipo_movimiento = TipoMovimientoCierre;
					mov_cierre.Observaciones = "Proceso cierre de campaña";
					// Ten seconds before the ToDateTimeHoraMaxima value of the closing date, so
					// when FechaInicio equals FechaCierre the opening movement, stamped with that
					// ToDateTimeHoraMaxima value, still comes after it.
					mov_cierre.Fecha = FechaCierre.ToDateTimeHoraMaxima().AddSeconds(-10);
					short linea = 0;
					foreach (V_LibrosMovimientosEntradasPendientes it in en_stock)
					{
						linea++;
						decimal? qty = it.Cantidad_pendiente;
						// One service call per pending entry, fetching the full record whose
						// auxiliary data is copied to the exit.
						Libros_movimientos entrada = Servicio.Proxi.Libros_movimientos_GetById_AutoClose(it.Id);
						Libros_movimientos salida = new Libros_movimientos();
						DocumentosGenerator.CopyLibroMovimientoLineaDatosAuxiliares(entrada, salida);

						salida.E_S = "S";
						salida.Id = Guid.NewGuid();
						salida.Fk_campaña = entrada.Fk_campaña;
						salida.Linea = linea;
						salida.Fk_movimiento = mov_cierre.Movimiento;
						salida.Fecha = mov_cierre.Fecha;
						// The exit points back to the entry it empties and carries only the
						// pending quantity, not the entry's full amount.
						salida.Fk_id_origen = entrada.Id;
						salida.Cantidad_final = qty;
						mov_cierre.Libros_movimientos.Add(salida);
						PBValue = PBValue + 1;
						Funciones.DoEvents();
					}

					// generación del el movimiento de inicio
					Estados.Add("Generando datos de inicio");
					Libros_grupo_mov mov_inicio = new Libros_grupo_mov();

					mov_inicio.Movimiento = mov_cierre.Movimiento + 1;
					mov_inicio.Fk_campaña = CampañaInicio;
					mov_inicio.Fk_centro = Centro.ToInt();
					mov_inicio.Fk_tipo_movimiento = TipoMovimientoInicio;
					mov_inicio.Observaciones = "Proceso inicio de campaña";
					// A same-day closing and opening puts the opening at ToDateTimeHoraMaxima, ten
					// seconds after the closing; otherwise the ToDateTimeHoraMinima value of
					// FechaInicio is used.
					if (FechaInicio == FechaCierre)
						mov_inicio.Fecha = FechaInicio.ToDateTimeHoraMaxima();
					else
						mov_inicio.Fecha = FechaInicio.ToDateTimeHoraMinima();
					
					linea = 0;
					// Each opening entry mirrors one closing exit line for line: same auxiliary
					// data and quantity, a new Id, the new campaign, and Fk_id_origen pointing at
					// the exit.
					foreach (Libros_movimientos it in mov_cierre.Libros_movimientos.ToList())
					{
						linea++;
						Servicio.Proxi.Libros_movimientos_GetById_AutoClose(it.Id);
						Libros_movimientos libro_movimiento_art_lote_entrada = new Libros_movimientos();
						DocumentosGenerator.CopyLibroMovimientoLineaDatosAuxiliares(it, libro_movimiento_art_lote_entrada);

						libro_movimiento_art_lote_entrada.E_S = "E";
						libro_movimiento_art_lote_entrada.Fk_centro = it.Fk_centro;
						libro_movimiento_art_lote_entrada.Id = Guid.NewGuid();
						libro_movimiento_art_lote_entrada.Fk_campaña = mov_inicio.Fk_campaña;
						libro_movimiento_art_lote_entrada.Linea = linea;
						libro_movimiento_art_lote_entrada.Fk_movimiento = mov_inicio.Movimiento;
						libro_movimiento_art_lote_entrada.Fecha = mov_inicio.Fecha;
						libro_movimiento_art_lote_entrada.Fk_id_origen = it.Id;
						libro_movimiento_art_lote_entrada.Cantidad_final = it.Cantidad_final;
						mov_inicio.Libros_movimientos.Add(libro_movimiento_art_lote_entrada);
						PBValue = PBValue + 1;
						Funciones.DoEvents();
						// Later entries that pointed at the same original entry as this exit are
						// re-pointed to the new opening line: for an exit whose origin is entry A,
						// every fetched entry dated after the closing time with origin A now
						// points at the opening line. They are changed in place in
						// entradas_a_cerrar.
						foreach (Libros_movimientos ite in entradas_a_cerrar.Where(x=>x.Fecha>it.Fecha && x.Fk_id_origen == it.Fk_id_origen).ToList())
						{
							ite.Fk_id_origen = libro_movimiento_art_lote_entrada.Id;
							de_modificar.Add(ite);
						}
					}
					Estados.Add("Guardando datos en el servidor");
					ObjGlobal og = new ObjGlobal();
					// The closing movement goes in the main slot, the opening one in the first
					// auxiliary slot and the re-linked entries in the second; the service receives
					// all three in one call.
					og.Serializa<Libros_grupo_mov>(mov_cierre);
					og.SerializaAux<Libros_grupo_mov>(mov_inicio);
					og.SerializaAux2<List<Libros_movimientos>>(de_modificar);
					og = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GuardarMovimientoInicioCierreCampaña, og);
					if(og.Estado) {
						LiteralManager.LiteralList.Add("Proceso realizado correctamente.");
						MyAppCommands.ShowMessages();
					Estados.Add("Proceso realizado correctamente"); }
						
					else
					{
						// On failure the server messages are listed in Errores instead of a
						// dialog, and no success status is added.
						Errores.AddRange(og.LiteralList.Select(x=>x.LiteralMessage));
						Funciones.DoEvents();
					}
				}
				#endregion 




				#region PROCESO CIERRE INICIO ESPECIAL
				// Builds the same closing movement as above, but the opening lines come from stock
				// quantities per article, lot and warehouse rather than from the closing exits. No
				// later entries are re-linked here, so de_modificar is sent empty.
				if (TipoProceso == TipoProcesoEnum.CierreInicioEspecial)
				{

					List<Libros_movimientos> de_modificar = new List<Libros_movimientos>();
					Errores.Clear();
					Estados.Clear();
					Estados.Add("Iniciando proceso...");
					Estados.Add("Generando datos de cierre");
					ObjGlobal res = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GetLibrosMovimientosEntradasPendientes, new ObjGlobal(new FiltroBusquedaServicio { Centro = Centro, FechaFin = FechaCierre }));
					if (!res.Estado)
					{
						MyAppCommands.ShowAllMessages(res.LiteralList);
						return;
					}
				
					List<V_LibrosMovimientosEntradasPendientes> en_stock = res.DeSerializa<List<V_LibrosMovimientosEntradasPendientes>>();

					PBMaximo = (en_stock.Count * 2) + 1;
					PBValue = 0;

					// generación del movimiento de cierre
					Libros_grupo_mov mov_cierre = new Libros_grupo_mov();
					
					
					
					mov_cierre.Movimiento = Servicio.ProxiGetNumeroLibre(TipoObjeto.Libros_grupo_mov).ToLong();
					mov_cierre.Fk_campaña = CampañaCierre;
					mov_cierre.Fk_centro = Centro.ToInt();
					mov_cierre.Fk_tipo_movimiento = TipoMovimientoCierre;
					mov_cierre.Observaciones = "Proceso cierre de campaña";
					mov_cierre.Fecha = FechaCierre.ToDateTimeHoraMaxima().AddSeconds(-10);
					short linea = 0;
					foreach (V_LibrosMovimientosEntradasPendientes it in en_stock)
					{
						linea++;
						decimal? qty = it.Cantidad_pendiente;
						Libros_movimientos entrada = Servicio.Proxi.Libros_movimientos_GetById_AutoClose(it.Id);
						Libros_movimientos salida = new Libros_movimientos();
						DocumentosGenerator.CopyLibroMovimientoLineaDatosAuxiliares(entrada, salida);
						
						salida.E_S = "S";
						salida.Id = Guid.NewGuid();
						salida.Fk_campaña = entrada.Fk_campaña;
						salida.Linea = linea;
						salida.Fk_movimiento = mov_cierre.Movimiento;
						salida.Fecha = mov_cierre.Fecha;
						salida.Fk_id_origen = entrada.Id;
						salida.Cantidad_final = qty;
						mov_cierre.Libros_movimientos.Add(salida);
						PBValue = PBValue + 1;
						Funciones.DoEvents();
					
					}

					// generación del el movimiento de inicio
					Estados.Add("Generando datos de inicio");
					Libros_grupo_mov mov_inicio = new Libros_grupo_mov();

					mov_inicio.Movimiento = mov_cierre.Movimiento + 1;
					mov_inicio.Fk_campaña = CampañaInicio;
					mov_inicio.Fk_centro = Centro.ToInt();
					mov_inicio.Fk_tipo_movimiento = TipoMovimientoInicio;
					mov_inicio.Observaciones = "Proceso inicio de campaña";
					if (FechaInicio == FechaCierre)
						mov_inicio.Fecha = FechaInicio.ToDateTimeHoraMaxima();
					else
						mov_inicio.Fecha = FechaInicio.ToDateTimeHoraMinima();

					linea = 0;
					// Stock per article and lot at FechaCierre; rows without an Articulo value are
					// left out of the loop below.
					res= Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GetArticulosLoteCantidadPorAlmacenInicioCampaña, new ObjGlobal(new FiltroBusquedaServicio {Centro= Centro,  FechaFin=FechaCierre }));
					if (!res.Estado)
					{
						MyAppCommands.ShowAllMessages(res.LiteralList);
						return;
					}
					foreach (ArticuloLoteCantidadDTO it in res.DeSerializa<List<ArticuloLoteCantidadDTO>>().Where(x=>x.Articulo.HasValue()))
					{
						linea++;
						Libros_movimientos libro_movimiento_art_lote_entrada = new Libros_movimientos();
						libro_movimiento_art_lote_entrada.Id = Guid.NewGuid();
						libro_movimiento_art_lote_entrada.Fk_movimiento = mov_inicio.Movimiento;
						// A row whose article has no book (intAux) records one error per distinct
						// message and is skipped; the check after the loop then stops the whole
						// save, so the skipped line numbers never reach the server.
						if (!it.intAux.HasValue)
						{
							string mensaje = "El artículo " + it.strAux + "-" + OAS.GetNombreArticulo(it.strAux) + " no tiene el libro habitual configurado en su ficha.";
							if (!LiteralManager.LiteralList.Any(x => x.LiteralMessage == mensaje))
								LiteralManager.LiteralList.AddError(mensaje);
							continue;
						}
						// Each strAux is expected to match an article here, because its origin,
						// colour and capacity are read from this result directly.
						ArticulosNombreDto art_complete = OAS.colArticulos.FirstOrDefault(x => x.Codigo == it.strAux);
						libro_movimiento_art_lote_entrada.Fk_libro = it.intAux;
						libro_movimiento_art_lote_entrada.Orden = null;
						libro_movimiento_art_lote_entrada.Fecha = mov_inicio.Fecha;
						libro_movimiento_art_lote_entrada.Fk_clase_doc_acomp = null;
						libro_movimiento_art_lote_entrada.Fecha_doc_acomp = null;
						libro_movimiento_art_lote_entrada.Numero_doc_acomp = null;
						libro_movimiento_art_lote_entrada.Numero_control_validacion = null;
						libro_movimiento_art_lote_entrada.Fk_persona = null;
						libro_movimiento_art_lote_entrada.Fk_municipio = null;
						libro_movimiento_art_lote_entrada.Municipio_descripcion = null;
						libro_movimiento_art_lote_entrada.Fk_denom_origen = art_complete.Fk_do;
						libro_movimiento_art_lote_entrada.Fk_color = art_complete.Fk_color;
						libro_movimiento_art_lote_entrada.Fk_variedad = it.Articulo;
						libro_movimiento_art_lote_entrada.Fk_art_solrelor = it.strAux;


						libro_movimiento_art_lote_entrada.Anyada = it.Añada;
						libro_movimiento_art_lote_entrada.Grado_adquirido = it.Grado;
						libro_movimiento_art_lote_entrada.Grado_total = it.Grado_oficial;
						libro_movimiento_art_lote_entrada.Fk_zona_vinicola = OAS.ParametrosGenerales.Fk_zona_vinicola_habitual;
						// With a non-zero capacity the quantity counts units: 120 units of
						// capacity 0.75 give 90 as entry and final quantity, 120 bottles and unit
						// capacity 0.75. Without a capacity the quantity is used as given.
						if (art_complete.Capacidad.ToDecimal() != 0)
						{
							libro_movimiento_art_lote_entrada.Cantidad_entrada = libro_movimiento_art_lote_entrada.Cantidad_final = it.Cantidad.ToDecimal() * art_complete.Capacidad.ToDecimal();
							libro_movimiento_art_lote_entrada.Numero_botellas = it.Cantidad.ToInt();
							libro_movimiento_art_lote_entrada.Capacidad_unitaria = art_complete.Capacidad;
						}
						else
						{
							libro_movimiento_art_lote_entrada.Cantidad_entrada = libro_movimiento_art_lote_entrada.Cantidad_final = it.Cantidad.ToDecimal();
						}
						// The warehouse's Fk_almacen_libros is preferred when set; otherwise the
						// raw warehouse code from the stock row is kept.
						AlmacenesDto almacen = OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == it.Almacen);
						if (almacen != null && almacen.Fk_almacen_libros.HasValue())
						{
							libro_movimiento_art_lote_entrada.Fk_almacen = almacen.Fk_almacen_libros;
						}
						else
						{
							libro_movimiento_art_lote_entrada.Fk_almacen = it.Almacen;
						}
						
						libro_movimiento_art_lote_entrada.Acidez_total = null;
						libro_movimiento_art_lote_entrada.Hierro_calcio = null;
						libro_movimiento_art_lote_entrada.Dosis = null;
						libro_movimiento_art_lote_entrada.Cantidad_mermas = null;
						libro_movimiento_art_lote_entrada.Cantidad_Posos = null;
						libro_movimiento_art_lote_entrada.Otros = null;
						libro_movimiento_art_lote_entrada.Numero_registro = null;
						libro_movimiento_art_lote_entrada.Lote = it.Lote;
						libro_movimiento_art_lote_entrada.Fecha_cualificacion = null;
						libro_movimiento_art_lote_entrada.Numero_doc_certificacion = null;
						libro_movimiento_art_lote_entrada.Tipo_prod_azucar_resifual = null;
						libro_movimiento_art_lote_entrada.Fk_tipo_practica = null;
						// Opening lines in this mode have no origin link to the closing exits.
						libro_movimiento_art_lote_entrada.Fk_id_origen = null;
						libro_movimiento_art_lote_entrada.E_S = "E";
						libro_movimiento_art_lote_entrada.Linea = linea;
						libro_movimiento_art_lote_entrada.Fk_categoria = null;
						libro_movimiento_art_lote_entrada.Fk_manipulacion = null;
						libro_movimiento_art_lote_entrada.Fk_formato = null;
						libro_movimiento_art_lote_entrada.Fk_tipo_producto = null;
						libro_movimiento_art_lote_entrada.Fk_campaña = CampañaInicio;
						libro_movimiento_art_lote_entrada.Descualificado = false;
						libro_movimiento_art_lote_entrada.Fk_centro = it.Centro;
						libro_movimiento_art_lote_entrada.Serie_doc_asociado = null;
						libro_movimiento_art_lote_entrada.Numero_doc_asociado = null;
						libro_movimiento_art_lote_entrada.SerieTipoDoc_asociado = null;
						libro_movimiento_art_lote_entrada.Linea_doc_asociado = null;
						libro_movimiento_art_lote_entrada.Fk_almacen2 = null;
						libro_movimiento_art_lote_entrada.Silicie_diferencia_menos = null;
						// The Silicie fields set here get fixed codes; the others stay null.
						libro_movimiento_art_lote_entrada.Silicie_tipo_movimiento = "A01";
						libro_movimiento_art_lote_entrada.Silicie_tipo_operacion = null;
						libro_movimiento_art_lote_entrada.Silicie_tipo_justificante = null;
						libro_movimiento_art_lote_entrada.Silicie_tipo_asiento = "1";
						libro_movimiento_art_lote_entrada.Silicie_tipo_envase = null;
						libro_movimiento_art_lote_entrada.Silicie_regimen_fiscal = "3";
						libro_movimiento_art_lote_entrada.Fk_art_solrelor = it.strAux;
						libro_movimiento_art_lote_entrada.Silicie_num_operacion = null;
						libro_movimiento_art_lote_entrada.Id_doc_asociado = null;

						mov_inicio.Libros_movimientos.Add(libro_movimiento_art_lote_entrada);
						PBValue = PBValue + 1;
						Funciones.DoEvents();
					}
					
					// Any error in the shared list, including the missing-book messages above,
					// shows the messages and returns before anything is saved.
					if (LiteralManager.LiteralList.HasErrors())
					{
						MyAppCommands.ShowAllMessages();
						return;
					}
					Estados.Add("Guardando datos en el servidor");
					ObjGlobal og = new ObjGlobal();
					og.Serializa<Libros_grupo_mov>(mov_cierre);
					og.SerializaAux<Libros_grupo_mov>(mov_inicio);
					og.SerializaAux2<List<Libros_movimientos>>(de_modificar);
					og = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GuardarMovimientoInicioCierreCampaña, og);
					if (og.Estado)
					{
						LiteralManager.LiteralList.Add("Proceso realizado correctamente.");
						MyAppCommands.ShowMessages();
						Estados.Add("Proceso realizado correctamente");
					}

					else
					{
						Errores.AddRange(og.LiteralList.Select(x => x.LiteralMessage));
						Funciones.DoEvents();
					}
				}
				#endregion 


			}

		}



	}

}
