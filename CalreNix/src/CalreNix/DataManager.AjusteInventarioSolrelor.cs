/*
 * Rebuilds a centre's inventory adjustment for one day from an imported stock table, inside one
 * read-committed transaction. After a rejection check, it deletes the earlier AI documents of that
 * date and centre. It then writes a new inventory header with a line per stocked, known article,
 * an outgoing movement per current stock entry and an incoming movement per imported row, all
 * under one new document number. Raw SQL commands run at once, while tracked entities are written
 * by SaveChanges. Nothing lasts unless scope.Complete is reached.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
	public partial class DataManager
	{
		/// <summary>
		/// Returns the rejection from RechazoAjusteImportacion unchanged when it is not null;
		/// otherwise a result with Estado true, or Estado false with the exception messages. The
		/// table must hold the columns Seccio, CodArticle, Magatzem, Estoc, eur_pmp_inventari,
		/// tipus_lot and lot.
		/// </summary>
		public ObjGlobal GeneraAjusteInventarioConEstocCDSolrelor(int fkCentro, string tipoMov, DataTable tablaCDSolrelor,
			DateTime fecha)
		{
			// Ceiling written as the line quantity when an oversized Estoc value still prints more
			// than 10 characters after conversion to a whole number.
			long iot = 9999999999L;
			var resultado = new ObjGlobal();
			try
			{
				// Disposing the scope without Complete rolls back the deletes and inserts already
				// sent by the store commands as well as anything saved.
				using (var scope = new TransactionScope(TransactionScopeOption.Required,
					new TransactionOptions
					{
						IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted,
						Timeout = TransactionManager.MaximumTimeout
					}))
				using (Entities contexto = new Entities(Variables.CadenaConexio))
				{
					// The previous timeout is kept so it can be restored after a successful save,
					// while this run raises it to 600 seconds.
					var timeout = contexto.CommandTimeout;
					contexto.CommandTimeout = 600;

					var Resultado = RechazoAjusteImportacion(contexto, fkCentro, tablaCDSolrelor, "Magatzem",
						"Estoc");
					if (Resultado != null)
					{
						return Resultado;
					}

					// Collects each distinct series and number of the AI documents of this centre
					// dated the same calendar day; TruncateTime compares dates only, so any hour
					// of fecha matches.
					var iter =
						from x in contexto.Movimientos
						where EntityFunctions.TruncateTime((Nullable<DateTime>)x.Fecha_hora) ==
						      EntityFunctions.TruncateTime((Nullable<DateTime>)fecha) &&
						      x.SerieTipoDoc == "AI" && x.Fk_centro == fkCentro
						select new
						{
							tipomov = x.Tipo_movimiento,
							doc = x.Movimiento1
						};
					foreach (var Movimiento in iter.Distinct().ToList())
					{
						new MovimientoRepository(contexto, Variables).BorraMovimientosByTipoMovSerieNumero(contexto,
							"AI",
							Movimiento.tipomov,
							Movimiento.doc.ToLong());


						var c = contexto.Inventario_cabecera.FirstOrDefault(x =>
							x.Serie == Movimiento.tipomov && x.Numero == Movimiento.doc);
						// Removes that document's inventory header directly in the database, so a
						// rerun for the same day replaces the adjustment rather than adding a
						// second one.
						contexto.ExecuteStoreCommand("DELETE FROM Inventario_cabecera WHERE  Serie={0} AND Numero={1}",
						                             Movimiento.tipomov,
						                             Movimiento.doc.ToLong());
					}

					// The next number is one past the highest Movimiento1 of this movement type
					// across all centres, or 1 if none exists; for example, a highest of 41 gives
					// 42.
					var max = contexto.Movimientos.Where(x => x.Tipo_movimiento == tipoMov)
						.OrderByDescending(x => x.Movimiento1).FirstOrDefault();
					var movimiento = max == null ? 1 : max.Movimiento1 + (Int64)1;
					var tiposerie = tipoMov;
					var CabeceraInventario = new Inventario_cabecera
					{
						Id = Guid.NewGuid(),
						Fecha = Funciones.FechaConHoraMaxima(fecha),
						Serie = tiposerie,
						Numero = movimiento,
						Observaciones = "Creado desde la importación de CDSolrelor",
						Fk_centro = fkCentro
					};


					//Creamos las lineas de inventario
					if (tablaCDSolrelor.Rows.Count > 0)
					{
						// The article code is Seccio followed by CodArticle; rows with zero stock
						// or an unknown article are skipped.
						foreach (DataRow Fila in tablaCDSolrelor.Rows)
						{
							var auxArticulo = Fila["Seccio"].ToString() + Fila["CodArticle"].ToString();
							if (Fila["Estoc"].ToDecimal() != 0)
							{
								if (contexto.Articulos.Any(x => x.Codigo == auxArticulo))
								{
									//Inventario lineas
									var InventarioLinea = new Inventario_linea();
									InventarioLinea.Id = Guid.NewGuid();
									InventarioLinea.Fk_cabecera = CabeceraInventario.Id;
									InventarioLinea.Fk_almacen = Fila["Magatzem"].ToString();
									InventarioLinea.Cantidad_real = Fila["Estoc"].ToDecimal();

									// Quantities whose text exceeds 15 characters go through
									// ToLong; for example, "1234567890123456" becomes
									// 1234567890123456, which prints 16 characters, so it is
									// clamped to iot.
									if (Fila["Estoc"].ToString().Replace(",", ".").Length > 15)
									{
										InventarioLinea.Cantidad_real = Fila["Estoc"].ToLong().ToDecimal();
										var auxcantidad = InventarioLinea.Cantidad_real;
										if (auxcantidad.ToString().Length > 10)
										{
											InventarioLinea.Cantidad_real = iot;
										}
									}

									InventarioLinea.Fk_articulo = auxArticulo;
									InventarioLinea.Precio = Fila["eur_pmp_inventari"].ToDecimal();
									var auxLote = "";
									auxLote = Fila["tipus_lot"].ToString() + Fila["lot"].ToString();
									// When both lot columns are blank, the fixed lot code
									// 999999999999999 is used, the same as for the incoming
									// movements below.
									InventarioLinea.Fk_lote = String.IsNullOrWhiteSpace(auxLote)
										? "999999999999999"
										: auxLote;
									InventarioLinea.Numero_linea =
										(CabeceraInventario.Inventario_linea.Count + 1).ToShortNullable();

									CabeceraInventario.Inventario_linea.Add(InventarioLinea);
								}
							}
						}
					}

					// Only marks the header and its lines for insertion; they reach the database
					// at SaveChanges.
					contexto.Inventario_cabecera.ApplyChanges(CabeceraInventario);

					short NumLinea = 0;
					// Current stock per article, warehouse and lot for the centre at fecha; each
					// entry with a known article becomes an outgoing line that takes that stock
					// out.
					var EstocActual = EstocAFecha(fkCentro, "", "", "", fecha, false);

					if (EstocActual != null && EstocActual.Count > 0)
					{
						foreach (var EstocLoteActual in EstocActual)
						{
							var estocLote = EstocLoteActual;
							if (contexto.Articulos.Any(x => x.Codigo == estocLote.Articulo))
							{
								Movimiento movimiento2 = new Movimiento();
								movimiento2.Id = Guid.NewGuid();
								movimiento2.E_S_N = "S";
								// One second before the incoming lines' timestamp, so on that day
								// the old stock leaves before the imported quantities enter.
								movimiento2.Fecha_hora = Funciones.FechaConHoraMaxima(fecha).AddSeconds(-1);
								movimiento2.SerieTipoDoc = "AI";
								movimiento2.Tipo_movimiento = tiposerie;
								movimiento2.Movimiento1 = movimiento;
								NumLinea = ++NumLinea;
								movimiento2.Linea = NumLinea;
								movimiento2.Articulo = estocLote.Articulo;
								movimiento2.Articulo_descripcion = Articulo_GetDescripcion(contexto,
									estocLote.Articulo);
								movimiento2.Almacen = estocLote.Almacen;
								movimiento2.Fk_centro = estocLote.Centro;
								movimiento2.Lote = estocLote.Lote;
								movimiento2.Cantidad = estocLote.Cantidad;
								movimiento2.No_inventariable = false;

								contexto.Movimientos.ApplyChanges(movimiento2);
							}
						}
					}

					if (tablaCDSolrelor.Rows.Count > 0)
					{
						foreach (DataRow Fila in tablaCDSolrelor.Rows)
						{
							// Repeats the selection, lot and quantity rules of the inventory
							// lines, so each inventory line gets a matching incoming movement.
							if (Fila["Estoc"].ToDecimal() != 0)
							{
								var auxArticulo = Fila["Seccio"].ToString() + Fila["CodArticle"].ToString();

								var descripcion = !contexto.Articulos.Any(x => x.Codigo == auxArticulo)
									? string.Empty
									: contexto.Articulos.First(x => x.Codigo == auxArticulo).Descripcion;
								var auxLote = "";
								auxLote = Fila["tipus_lot"].ToString() + Fila["lot"].ToString();
								auxLote = String.IsNullOrWhiteSpace(auxLote) ? "999999999999999" : auxLote;
								var cantidad = new decimal();
								if (Fila["Estoc"].ToString().Replace(",", ".").Length > 15)
								{
									cantidad = Fila["Estoc"].ToLong().ToDecimal();
									var auxcantidad = cantidad;
									if (auxcantidad.ToString().Length > 10)
									{
										cantidad = 9999999999L;
									}
								}
								else
								{
									cantidad = Fila["Estoc"].ToDecimal();
								}

								var precio = Fila["eur_pmp_inventari"].ToDecimal();

								if (contexto.Articulos.Any(x => x.Codigo == auxArticulo))
								{
									// No_inventariable is computed in SQL: 1 when the article's
									// Estado_inventario is 1, otherwise 0, and 0 if no article row
									// matches; parameter {7} is reused for that lookup.
									var cadena =
										@"INSERT INTO Movimientos(Id,E_S_N,Fecha_hora,SerieTipoDoc,Tipo_movimiento,Movimiento,
			                                    Linea,Articulo,Articulo_descripcion,Almacen,Fk_centro,Lote,Cantidad,precio,No_inventariable)
			                            VALUES({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},
			                                   ISNULL((SELECT CASE WHEN Estado_inventario = 1 THEN 1 ELSE 0 END
												           FROM Articulos WHERE Codigo = {7}), 0))";


									// NumLinea continues from the outgoing lines, so incoming
									// movements share one line sequence per document number.
									contexto.ExecuteStoreCommand(cadena, Guid.NewGuid().ToString(), "E",
										Funciones.FechaConHoraMaxima(fecha),
										"AI",
										tiposerie,
										movimiento, ++NumLinea, auxArticulo, descripcion,
										Fila["Magatzem"].ToString(),
										fkCentro, auxLote,
										cantidad,
										precio);
								}
							}
						}
					}

					// Writes the header, its lines and the outgoing movements; the deletes and
					// incoming inserts were already executed within the same transaction.
					contexto.SaveChanges();
					scope.Complete();
					contexto.CommandTimeout = timeout;
					resultado.Estado = true;
					resultado.Mensaje = "Ajuste inventario generado correctamente";
					return resultado;
				}
			}
			catch (System.Exception ex)
			{
				resultado.Estado = false;
				resultado.Mensaje = ex.Message;
				// Appends the inner exception's message after a carriage return when there is one.
				resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null
					? "\r" + ex.InnerException.Message
					: string.Empty;
				resultado.AddException(ex);
				return resultado;
			}
		}
	}
}
