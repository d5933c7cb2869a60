/*
 * Creates thirteen SQL Server triggers on Alb_compra, Alb_compra_lineas_lotes, Alb_venta,
 * Alb_venta_lineas_lotes and Movimientos, each sent as its own command through
 * db.ExecuteStoreCommand. All of them follow one pattern: a LOCAL FAST_FORWARD cursor reads the
 * deleted and/or inserted pseudo-tables, yields an article, lot and date for each affected row,
 * and for each one runs sp_ResaldaPMPLoteDesde and then sp_ResaldaPMPDesde from that date. Header
 * triggers reach the lots by joining their lines and then the lot rows. Lot triggers climb from
 * the line to its header to get Fecha_hora. Movimientos rows carry all three values themselves.
 */
using Globales;
using System;

namespace CalreNix
{
	public partial class BBDD
	{
		/// <summary>
		/// The triggers are created in a fixed sequence of thirteen calls with nothing caught in
		/// between, so an exception from any call stops the remaining ones and leaves the earlier
		/// triggers in place. CREATE TRIGGER errors when a trigger of that name already exists, so
		/// running the method a second time against the same database fails at the first command.
		/// CREATE TRIGGER must also be the first statement in its batch, which is why each trigger
		/// is sent as a separate command instead of one combined script.
		/// </summary>
		[DateTime("17/02/2017")]
		public void Actualizacion_2017_02_17()
		{
			//ALBARANES DE COMPRA (Compra)
			//Gestiona e delete del albarán
			string sql = "CREATE TRIGGER [dbo].[Alb_compra_RecalculaPmpLoteDeleted] ON [dbo].[Alb_compra] INSTEAD OF DELETE AS \r\n" +
							"SET NOCOUNT ON \r\n" +
							"DECLARE @Serie nvarchar(4), @Numero bigint,  @Articulo nvarchar(15), @Lote nvarchar(20), @Fecha datetime\r\n" +
							"DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT AC_L.Fk_articulo As Articulo, AC_LL.Lote As Lote, deleted.Fecha_hora As Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM deleted \r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_compra_lineas AS AC_L\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Serie=deleted.Serie\r\n" +
														"\t\t\t\t\t\t\t\t\t\tAND AC_L.Numero=deleted.Numero\r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_compra_lineas_lotes AS AC_LL\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Id=AC_LL.fk_Id_linea\r\n" +
							"OPEN Tb FETCH NEXT FROM Tb INTO  @Articulo, @Lote, @Fecha\r\n" +
							"WHILE @@FETCH_STATUS = 0 \r\n" +
								"\tBEGIN \r\n" +
									"\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                    "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
									"\t\t--INSERT INTO AAAA SELECT ''AC DELETE '' + @Articulo + '' '' +  @Lote + '' ''  + CAST(@Fecha as varchar)\r\n" +
									"\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tEND \r\n" +
							"CLOSE Tb \r\n" +
							"DEALLOCATE Tb\r\n" +
					//esborrem els albarans
							"/*esborro els albarans*/\r\n" +
							"DECLARE TbCab CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT deleted.Serie, deleted.Numero\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM deleted \r\n" +
							"OPEN TbCab FETCH NEXT FROM TbCab INTO @Serie, @Numero\r\n" +
							"WHILE @@FETCH_STATUS = 0 \r\n" +
								"\tBEGIN \r\n" +
									"\t\t--INSERT INTO AAAA SELECT ''AC DELETE CAB '' + @Serie + ''-'' +  CAST(@Numero as varchar)\r\n" +
									"\t\tDELETE FROM Alb_compra WHERE Serie = @Serie AND Numero = @Numero\r\n" +
									"\t\tFETCH NEXT FROM TbCab INTO  @Serie, @Numero\r\n" +
								"\tEND \r\n" +
							"CLOSE TbCab\r\n" +
							"DEALLOCATE TbCab";
			// Because the trigger is INSTEAD OF DELETE, the original DELETE on Alb_compra never
			// happens, and the second cursor (TbCab) removes each header itself by Serie and
			// Numero. A DELETE on the same table issued from inside its own INSTEAD OF trigger
			// runs directly and does not fire this trigger again. The recalculation loop runs
			// first, while the header's line and lot rows can still be joined. Because of the
			// inner joins, a line with no rows in Alb_compra_lineas_lotes adds nothing. A header
			// with two lines of two lots each produces four pairs of procedure calls, all with the
			// header's date.
			db.ExecuteStoreCommand(sql);
			//Gestiona l'update del albarán
			sql = "CREATE TRIGGER [dbo].[Alb_compra_RecalculaPmpLoteUpdate] ON [dbo].[Alb_compra] FOR UPDATE AS \r\n" +
							"IF UPDATE(Fecha_hora) \r\n" +
							"BEGIN \r\n" +
								"\tSET NOCOUNT ON \r\n" +
								"\tDECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\r\n" +
								"\t/*lot esborrat*/\r\n" +
								"\tDECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT AC_L.Fk_articulo As Articulo, AC_LL.Lote As Lote, deleted.Fecha_hora As Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM deleted \r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_compra_lineas AS AC_L\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Serie=deleted.Serie\r\n" +
														"\t\t\t\t\t\t\t\t\t\tAND AC_L.Numero=deleted.Numero\r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_compra_lineas_lotes AS AC_LL\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Id=AC_LL.fk_Id_linea\r\n" +
								"\tOPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tWHILE @@FETCH_STATUS = 0 \r\n" +
									"\t\tBEGIN \r\n" +
										"\t\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                        "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
										"\t\t\t--INSERT INTO AAAA SELECT ''AC UPDATE DELETE '' + @Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)\r\n" +
										"\t\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
									"\t\tEND \r\n" +
								"\tCLOSE Tb \r\n" +
								"\tDEALLOCATE Tb \r\n" +
								"\t/*lot insertat*/\r\n" +
								"\tDECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT AC_L.Fk_articulo As Articulo, AC_LL.Lote As Lote, inserted.Fecha_hora As Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM inserted \r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_compra_lineas AS AC_L\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Serie=inserted.Serie\r\n" +
														"\t\t\t\t\t\t\t\t\t\tAND AC_L.Numero=inserted.Numero\r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_compra_lineas_lotes AS AC_LL\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Id=AC_LL.fk_Id_linea\r\n" +
								"\tOPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tWHILE @@FETCH_STATUS = 0 \r\n" +
									"\t\tBEGIN \r\n" +
										"\t\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                        "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
										"\t\t\t--INSERT INTO AAAA SELECT ''AC UPDATE INSERT '' +@Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)\r\n" +
										"\t\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
									"\t\tEND \r\n" +
								"\tCLOSE Tb \r\n" +
								"\tDEALLOCATE Tb \r\n" +
							"END";
			// IF UPDATE(Fecha_hora) is true whenever that column appears in the SET list, even if
			// the value did not change, and it is false for updates that touch only other columns.
			// In that case the whole body, including SET NOCOUNT ON, is skipped. The first pass
			// uses the old date from deleted and the second uses the new date from inserted, so
			// both starting points are recalculated. For example, moving a header from day 10 to
			// day 5 calls the procedures from day 10 and again from day 5 for every article and
			// lot on it. Tb can be declared a second time only because the first cursor was
			// deallocated just before.
			db.ExecuteStoreCommand(sql);
			//LOTS LÍNIES DE ALBARANES DE COMPRA (Alb_compra_lineas_lotes)
			//Gestiona e delete de lots
			sql = "CREATE TRIGGER [dbo].[Alb_compra_lineas_lotes_RecalculaPmpLoteDeleted] ON [dbo].[Alb_compra_lineas_lotes] FOR DELETE AS \r\n" +
							"SET NOCOUNT ON \r\n" +
							"DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\r\n" +
							"DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT AC_L.Fk_articulo As Articulo, deleted.Lote As Lote, AC.Fecha_hora As Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM deleted \r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_compra_lineas AS AC_L\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Id=deleted.fk_Id_linea\r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_compra AS AC\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC.Serie=AC_L.Serie\r\n" +
														"\t\t\t\t\t\t\t\t\t\tAND AC.Numero=AC_L.Numero\r\n" +
							"OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
							"WHILE @@FETCH_STATUS = 0 \r\n" +
								"\tBEGIN \r\n" +
									"\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                    "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
									"\t\t--INSERT INTO AAAA SELECT ''DELETE '' + @Articulo + '' '' +  @Lote + '' ''  + CAST(@Fecha as varchar)\r\n" +
									"\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tEND \r\n" +
							"CLOSE Tb \r\n" +
							"DEALLOCATE Tb";
			// This is an AFTER trigger, so the lot row is already gone. Its Lote comes from
			// deleted, while the article and date come from joining the line by fk_Id_linea and
			// the header by Serie and Numero. Since both joins are inner joins, a deleted lot row
			// whose line or header no longer exists yields no cursor row and triggers no
			// recalculation. One DELETE statement removing several lot rows fires the trigger
			// once, and the cursor then calls the procedures once per row.
			db.ExecuteStoreCommand(sql);
			//Gestiona l'insert del lot
			sql = "CREATE TRIGGER [dbo].[Alb_compra_lineas_lotes_RecalculaPmpLoteInsert] ON [dbo].[Alb_compra_lineas_lotes] FOR INSERT AS \r\n" +
							"SET NOCOUNT ON \r\n" +
							"DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\r\n" +
							"DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT AC_L.Fk_articulo As Articulo, inserted.Lote As Lote, AC.Fecha_hora As Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM inserted \r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_compra_lineas AS AC_L\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Id=inserted.fk_Id_linea\r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_compra AS AC\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC.Serie=AC_L.Serie\r\n" +
														"\t\t\t\t\t\t\t\t\t\tAND AC.Numero=AC_L.Numero\r\n" +
							"OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
							"WHILE @@FETCH_STATUS = 0 \r\n" +
								"\tBEGIN \r\n" +
									"\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                    "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
									"\t\t--INSERT INTO AAAA SELECT ''INSERT '' + @Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)\r\n" +
									"\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tEND \r\n" +
							"CLOSE Tb \r\n" +
							"DEALLOCATE Tb";
			// Runs once per INSERT statement, not once per row, which is why a cursor walks all of
			// inserted. Rows are not deduplicated: inserting three lot rows that share article,
			// lot and header date in one statement runs the procedure pair three times with
			// identical arguments. The date is always the header's Fecha_hora, because lot rows
			// carry no date of their own. The lot procedure always runs before the article
			// procedure, in the same order as every other trigger in this method.
			db.ExecuteStoreCommand(sql);
			//Gestiona l'update del lot
			sql = "CREATE TRIGGER [dbo].[Alb_compra_lineas_lotes_RecalculaPmpLoteUpdate] ON [dbo].[Alb_compra_lineas_lotes] FOR UPDATE AS \r\n" +
							"IF UPDATE(Lote) \r\n" +
							"BEGIN \r\n" +
								"\tSET NOCOUNT ON \r\n" +
								"\tDECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\r\n" +
								"\t/*lot esborrat*/\r\n" +
								"\tDECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT AC_L.Fk_articulo As Articulo, deleted.Lote As Lote, AC.Fecha_hora As Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM deleted \r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_compra_lineas AS AC_L\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Id=deleted.fk_Id_linea\r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_compra AS AC\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC.Serie=AC_L.Serie\r\n" +
														"\t\t\t\t\t\t\t\t\t\tAND AC.Numero=AC_L.Numero\r\n" +
								"\tOPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tWHILE @@FETCH_STATUS = 0 \r\n" +
									"\t\tBEGIN \r\n" +
										"\t\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                        "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
										"\t\t\t--INSERT INTO AAAA SELECT ''UPDATE DELETE '' + @Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)\r\n" +
										"\t\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
									"\t\tEND \r\n" +
								"\tCLOSE Tb \r\n" +
								"\tDEALLOCATE Tb \r\n" +
								"\t/*lot insertat*/\r\n" +
								"\tDECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT AC_L.Fk_articulo As Articulo, inserted.Lote As Lote, AC.Fecha_hora As Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM inserted \r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_compra_lineas AS AC_L\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Id=inserted.fk_Id_linea\r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_compra AS AC\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC.Serie=AC_L.Serie\r\n" +
														"\t\t\t\t\t\t\t\t\t\tAND AC.Numero=AC_L.Numero\r\n" +
								"\tOPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tWHILE @@FETCH_STATUS = 0 \r\n" +
									"\t\tBEGIN \r\n" +
										"\t\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                        "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
										"\t\t\t--INSERT INTO AAAA SELECT ''UPDATE INSERT '' +@Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)\r\n" +
										"\t\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
									"\t\tEND \r\n" +
								"\tCLOSE Tb \r\n" +
								"\tDEALLOCATE Tb \r\n" +
							"END";
			// Only a change listed on Lote starts the recalculation; updates that set other
			// columns of the lot row leave it untouched. The deleted pass recalculates the old lot
			// and the inserted pass recalculates the new one, both from the same header date. For
			// example, renaming lot L1 to L2 on a line dated D calls sp_ResaldaPMPLoteDesde for L1
			// and for L2 from D, and sp_ResaldaPMPDesde twice for the same article and D.
			db.ExecuteStoreCommand(sql);
			//ALBARANES DE VENTA (Venta)
			//Gestiona e delete del albarán
			sql = "CREATE TRIGGER [dbo].[Alb_venta_RecalculaPmpLoteDeleted] ON [dbo].[Alb_venta] INSTEAD OF DELETE AS \r\n" +
							"SET NOCOUNT ON \r\n" +
							"DECLARE @Serie nvarchar(4), @Numero bigint,  @Articulo nvarchar(15), @Lote nvarchar(20), @Fecha datetime\r\n" +
							"DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT AC_L.Fk_articulo As Articulo, AC_LL.Lote As Lote, deleted.Fecha_hora As Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM deleted \r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_venta_lineas AS AC_L\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Serie=deleted.Serie\r\n" +
														"\t\t\t\t\t\t\t\t\t\tAND AC_L.Numero=deleted.Numero\r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_venta_lineas_lotes AS AC_LL\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Id=AC_LL.fk_Id_linea\r\n" +
							"OPEN Tb FETCH NEXT FROM Tb INTO  @Articulo, @Lote, @Fecha\r\n" +
							"WHILE @@FETCH_STATUS = 0 \r\n" +
								"\tBEGIN \r\n" +
									"\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                    "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
									"\t\t--INSERT INTO AAAA SELECT ''AC DELETE '' + @Articulo + '' '' +  @Lote + '' ''  + CAST(@Fecha as varchar)\r\n" +
									"\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tEND \r\n" +
							"CLOSE Tb \r\n" +
							"DEALLOCATE Tb\r\n" +
					//esborrem els albarans
							"/*esborro els albarans*/\r\n" +
							"DECLARE TbCab CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT deleted.Serie, deleted.Numero\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM deleted \r\n" +
							"OPEN TbCab FETCH NEXT FROM TbCab INTO @Serie, @Numero\r\n" +
							"WHILE @@FETCH_STATUS = 0 \r\n" +
								"\tBEGIN \r\n" +
									"\t\t--INSERT INTO AAAA SELECT ''AC DELETE CAB '' + @Serie + ''-'' +  CAST(@Numero as varchar)\r\n" +
									"\t\tDELETE FROM Alb_venta WHERE Serie = @Serie AND Numero = @Numero\r\n" +
									"\t\tFETCH NEXT FROM TbCab INTO  @Serie, @Numero\r\n" +
								"\tEND \r\n" +
							"CLOSE TbCab\r\n" +
							"DEALLOCATE TbCab";
			// Mirrors the Alb_compra delete trigger, using Alb_venta, Alb_venta_lineas and
			// Alb_venta_lineas_lotes with the same aliases. The header is deleted by this
			// trigger's own cursor only after the recalculation loop has finished. Each piece of
			// the SQL ends in \r\n because the T-SQL line comments inside the body run to the end
			// of their line. If a break after one were removed, the next statement, such as the
			// FETCH that advances the loop, would become part of the comment and the loop would
			// never move on.
			db.ExecuteStoreCommand(sql);
			//Gestiona l'update del albarán
			sql = "CREATE TRIGGER [dbo].[Alb_venta_RecalculaPmpLoteUpdate] ON [dbo].[Alb_venta] FOR UPDATE AS \r\n" +
							"IF UPDATE(Fecha_hora) \r\n" +
							"BEGIN \r\n" +
								"\tSET NOCOUNT ON \r\n" +
								"\tDECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\r\n" +
								"\t/*lot esborrat*/\r\n" +
								"\tDECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT AC_L.Fk_articulo As Articulo, AC_LL.Lote As Lote, deleted.Fecha_hora As Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM deleted \r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_venta_lineas AS AC_L\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Serie=deleted.Serie\r\n" +
														"\t\t\t\t\t\t\t\t\t\tAND AC_L.Numero=deleted.Numero\r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_venta_lineas_lotes AS AC_LL\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Id=AC_LL.fk_Id_linea\r\n" +
								"\tOPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tWHILE @@FETCH_STATUS = 0 \r\n" +
									"\t\tBEGIN \r\n" +
										"\t\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                        "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
										"\t\t\t--INSERT INTO AAAA SELECT ''AC UPDATE DELETE '' + @Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)\r\n" +
										"\t\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
									"\t\tEND \r\n" +
								"\tCLOSE Tb \r\n" +
								"\tDEALLOCATE Tb \r\n" +
								"\t/*lot insertat*/\r\n" +
								"\tDECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT AC_L.Fk_articulo As Articulo, AC_LL.Lote As Lote, inserted.Fecha_hora As Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM inserted \r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_venta_lineas AS AC_L\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Serie=inserted.Serie\r\n" +
														"\t\t\t\t\t\t\t\t\t\tAND AC_L.Numero=inserted.Numero\r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_venta_lineas_lotes AS AC_LL\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Id=AC_LL.fk_Id_linea\r\n" +
								"\tOPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tWHILE @@FETCH_STATUS = 0 \r\n" +
									"\t\tBEGIN \r\n" +
										"\t\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                        "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
										"\t\t\t--INSERT INTO AAAA SELECT ''AC UPDATE INSERT '' +@Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)\r\n" +
										"\t\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
									"\t\tEND \r\n" +
								"\tCLOSE Tb \r\n" +
								"\tDEALLOCATE Tb \r\n" +
							"END";
			// Works the same as the Alb_compra update trigger. In both passes the lines and lot
			// rows are read from the tables as they are now, since only the header row changed;
			// just Fecha_hora differs between deleted and inserted. When several headers are
			// updated in one statement, each pass covers every lot row of every updated header
			// before the cursor is closed and deallocated.
			db.ExecuteStoreCommand(sql);
			//LOTS LÍNIES DE ALBARANES DE VENTA (Alb_venta_lineas_lotes)
			//Gestiona e delete de lots
			sql = "CREATE TRIGGER [dbo].[Alb_venta_lineas_lotes_RecalculaPmpLoteDeleted] ON [dbo].[Alb_venta_lineas_lotes] FOR DELETE AS \r\n" +
							"SET NOCOUNT ON \r\n" +
							"DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\r\n" +
							"DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT AC_L.Fk_articulo As Articulo, deleted.Lote As Lote, AC.Fecha_hora As Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM deleted \r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_venta_lineas AS AC_L\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Id=deleted.fk_Id_linea\r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_venta AS AC\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC.Serie=AC_L.Serie\r\n" +
														"\t\t\t\t\t\t\t\t\t\tAND AC.Numero=AC_L.Numero\r\n" +
							"OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
							"WHILE @@FETCH_STATUS = 0 \r\n" +
								"\tBEGIN \r\n" +
									"\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                    "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
									"\t\t--INSERT INTO AAAA SELECT ''DELETE '' + @Articulo + '' '' +  @Lote + '' ''  + CAST(@Fecha as varchar)\r\n" +
									"\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tEND \r\n" +
							"CLOSE Tb \r\n" +
							"DEALLOCATE Tb";
			// Works the same as the purchase lot delete trigger. The article comes from
			// Alb_venta_lineas.Fk_articulo and the date from the matching Alb_venta header. A lot
			// row that cannot be joined to both its line and its header is skipped. If the header
			// delete trigger has already removed the header row, the inner join to Alb_venta finds
			// no match for those lot rows.
			db.ExecuteStoreCommand(sql);
			//Gestiona l'insert del lot
			sql = "CREATE TRIGGER [dbo].[Alb_venta_lineas_lotes_RecalculaPmpLoteInsert] ON [dbo].[Alb_venta_lineas_lotes] FOR INSERT AS \r\n" +
							"SET NOCOUNT ON \r\n" +
							"DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\r\n" +
							"DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT AC_L.Fk_articulo As Articulo, inserted.Lote As Lote, AC.Fecha_hora As Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM inserted \r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_venta_lineas AS AC_L\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Id=inserted.fk_Id_linea\r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_venta AS AC\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC.Serie=AC_L.Serie\r\n" +
														"\t\t\t\t\t\t\t\t\t\tAND AC.Numero=AC_L.Numero\r\n" +
							"OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
							"WHILE @@FETCH_STATUS = 0 \r\n" +
								"\tBEGIN \r\n" +
									"\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                    "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
									"\t\t--INSERT INTO AAAA SELECT ''INSERT '' + @Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)\r\n" +
									"\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tEND \r\n" +
							"CLOSE Tb \r\n" +
							"DEALLOCATE Tb";
			// Works the same as the purchase lot insert trigger. It needs the line and header to
			// exist when the lot row is inserted; otherwise the inner joins return no row and no
			// procedure runs for it. @@FETCH_STATUS is read right after each FETCH, so when
			// inserted yields no rows the loop body never runs and the cursor is simply closed.
			db.ExecuteStoreCommand(sql);
			//Gestiona l'update del lot
			sql = "CREATE TRIGGER [dbo].[Alb_venta_lineas_lotes_RecalculaPmpLoteUpdate] ON [dbo].[Alb_venta_lineas_lotes] FOR UPDATE AS \r\n" +
							"IF UPDATE(Lote) \r\n" +
							"BEGIN \r\n" +
								"\tSET NOCOUNT ON \r\n" +
								"\tDECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\r\n" +
								"\t/*lot esborrat*/\r\n" +
								"\tDECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT AC_L.Fk_articulo As Articulo, deleted.Lote As Lote, AC.Fecha_hora As Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM deleted \r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_venta_lineas AS AC_L\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Id=deleted.fk_Id_linea\r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_venta AS AC\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC.Serie=AC_L.Serie\r\n" +
														"\t\t\t\t\t\t\t\t\t\tAND AC.Numero=AC_L.Numero\r\n" +
								"\tOPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tWHILE @@FETCH_STATUS = 0 \r\n" +
									"\t\tBEGIN \r\n" +
										"\t\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                        "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
										"\t\t\t--INSERT INTO AAAA SELECT ''UPDATE DELETE '' + @Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)\r\n" +
										"\t\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
									"\t\tEND \r\n" +
								"\tCLOSE Tb \r\n" +
								"\tDEALLOCATE Tb \r\n" +
								"\t/*lot insertat*/\r\n" +
								"\tDECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT AC_L.Fk_articulo As Articulo, inserted.Lote As Lote, AC.Fecha_hora As Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM inserted \r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_venta_lineas AS AC_L\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC_L.Id=inserted.fk_Id_linea\r\n" +
														"\t\t\t\t\t\t\t\t\t\tINNER JOIN Alb_venta AS AC\r\n" +
														"\t\t\t\t\t\t\t\t\t\tON AC.Serie=AC_L.Serie\r\n" +
														"\t\t\t\t\t\t\t\t\t\tAND AC.Numero=AC_L.Numero\r\n" +
								"\tOPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tWHILE @@FETCH_STATUS = 0 \r\n" +
									"\t\tBEGIN \r\n" +
										"\t\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                        "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
										"\t\t\t--INSERT INTO AAAA SELECT ''UPDATE INSERT '' +@Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)\r\n" +
										"\t\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
									"\t\tEND \r\n" +
								"\tCLOSE Tb \r\n" +
								"\tDEALLOCATE Tb \r\n" +
							"END";
			// Works the same as the purchase lot update trigger and fires only when Lote appears
			// in the SET list. Because the deleted cursor is deallocated before Tb is declared
			// again over inserted, every old lot value is processed before any new one. SET
			// NOCOUNT ON inside the IF keeps the row counts of these extra statements from
			// reaching the client only when the body actually runs.
			db.ExecuteStoreCommand(sql);
			//MOVIMIENTOS (Movimientos)
			//Gestiona l'delete del moviment
			sql = "CREATE TRIGGER [dbo].[Movimientos_RecalculaPmpLoteDeleted] ON [dbo].[Movimientos] FOR DELETE AS \r\n" +
							"SET NOCOUNT ON \r\n" +
							"DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\r\n" +
							"DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT Articulo, Lote, Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM deleted \r\n" +
							"OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
							"WHILE @@FETCH_STATUS = 0 \r\n" +
								"\tBEGIN \r\n" +
									"\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                    "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
									"\t\t--INSERT INTO AAAA SELECT ''DELETE '' + @Articulo + '' '' +  @Lote + '' ''  + CAST(@Fecha as varchar)\r\n" +
									"\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tEND \r\n" +
							"CLOSE Tb \r\n" +
							"DEALLOCATE Tb";
			// Movimientos rows hold Articulo, Lote and Fecha_hora themselves, so unlike the
			// document-based triggers no join is needed. Every deleted row produces exactly one
			// pair of procedure calls. A statement deleting five rows of the same article and date
			// therefore runs sp_ResaldaPMPDesde five times with the same arguments.
			db.ExecuteStoreCommand(sql);
			//Gestiona l'insert del moviment
			sql = "CREATE TRIGGER [dbo].[Movimientos_RecalculaPmpLoteInsert] ON [dbo].[Movimientos] FOR INSERT AS \r\n" +
							"SET NOCOUNT ON \r\n" +
							"DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\r\n" +
							"DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT Articulo, Lote, Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM inserted \r\n" +
							"OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
							"WHILE @@FETCH_STATUS = 0 \r\n" +
								"\tBEGIN \r\n" +
									"\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                    "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
									"\t\t--INSERT INTO AAAA SELECT ''INSERT '' + @Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)\r\n" +
									"\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tEND \r\n" +
							"CLOSE Tb \r\n" +
							"DEALLOCATE Tb";
			// Each inserted row leads to one sp_ResaldaPMPLoteDesde call and one
			// sp_ResaldaPMPDesde call, using that row's own article, lot and date. There is no
			// join here, so no row is ever dropped from the recalculation. Rows are taken in
			// whatever order the cursor returns them, since the query has no ORDER BY.
			db.ExecuteStoreCommand(sql);
			//Gestiona l'update del moviment
			sql = "CREATE TRIGGER [dbo].[Movimientos_RecalculaPmpLoteUpdate] ON [dbo].[Movimientos] FOR UPDATE AS \r\n" +
							"IF (UPDATE(Articulo) OR UPDATE(Lote) OR UPDATE(Fecha_hora))\r\n" +
							"BEGIN \r\n" +
								"\tSET NOCOUNT ON \r\n" +
								"\tDECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\r\n" +
								"\t/*lot esborrat*/\r\n" +
								"\tDECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT Articulo, Lote, Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM deleted \r\n" +
								"\tOPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tWHILE @@FETCH_STATUS = 0 \r\n" +
									"\t\tBEGIN \r\n" +
										"\t\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                        "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
										"\t\t\t--INSERT INTO AAAA SELECT ''UPDATE DELETE '' + @Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)\r\n" +
										"\t\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
									"\t\tEND \r\n" +
								"\tCLOSE Tb \r\n" +
								"\tDEALLOCATE Tb \r\n" +
								"\t/*lot insertat*/\r\n" +
								"\tDECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \r\n" +
														"\t\t\t\t\t\t\t\t\t\tSELECT Articulo, Lote, Fecha_hora\r\n" +
														"\t\t\t\t\t\t\t\t\t\tFROM inserted \r\n" +
								"\tOPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
								"\tWHILE @@FETCH_STATUS = 0 \r\n" +
									"\t\tBEGIN \r\n" +
										"\t\t\tEXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\r\n" +
                                        "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\r\n" +
										"\t\t\t--INSERT INTO AAAA SELECT ''UPDATE INSERT '' +@Articulo + '' '' +  @Lote + '' '' +  CAST(@Fecha as varchar)\r\n" +
										"\t\t\tFETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\r\n" +
									"\t\tEND \r\n" +
								"\tCLOSE Tb \r\n" +
								"\tDEALLOCATE Tb \r\n" +
							"END";
			// Fires when any of Articulo, Lote or Fecha_hora is named in the SET list. The old
			// values recalculate the previous position and the new values the current one. For
			// example, changing a row from article A dated D1 to article B dated D2 runs the
			// procedures for A from D1 and then for B from D2. Updates touching none of these
			// three columns skip the body entirely. This is the last trigger, and the method
			// returns once it has been created.
			db.ExecuteStoreCommand(sql);
		}
	}
}
