/*
 * Yields the non-null values of the cells that hold data inside a sequence of worksheet regions.
 * It walks each region's rows and, within each row, the cells between the region's first and last
 * column. The three nested enumerators live in fields (regions in arr, rows in ars, cells in art),
 * and MoveNext resumes from them, with ari recording which level is open. When
 * returnEachCellOnlyOnce is set, a cell that lies in an earlier region is skipped, so overlapping
 * regions report a shared cell once.
 */
using Infragistics.Documents.Excel;
using System;
using Infragistics.Documents.Excel.CalcEngine;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Microsoft.VisualBasic.CompilerServices;

namespace Infragistics.Documents.Excel
{
	internal static partial class Utilities
	{
		private sealed partial class bh : IEnumerable<object>, IEnumerable, IEnumerator<object>, IDisposable, IEnumerator
		{
			bool IEnumerator.MoveNext()
			{
				bool finished = false;
				try
				{
					// ari is 0 on the first call and 1 after a value was returned, in which case
					// the loop resumes the open cell enumerator; any other value means enumeration
					// has already ended.
					switch (this.ari)
					{
						case 0:
							this.ari = -1;
							this.aro = null;
							this.arm = null;
							this.arr = this.regions.GetEnumerator();
							this.ari = -3;
							break;

						case 1:
							this.ari = -5;
							break;

						default:
							finished = true;
							return false;
					}

					while (true)
					{
						if (this.art != null)
						{
							while (this.art.MoveNext())
							{
								CellDataContext current = this.art.Current;
								object cellValue = current.GetCellValue(this.arq);
								if (cellValue == null)
									continue;

								bool isInPreviousRegion = false;
								if (this.aro != null)
								{
									for (int i = 0; i < this.aro.Count; i++)
									{
										// Example: with regions A1:B2 then B2:C3 and
										// returnEachCellOnlyOnce set, aro holds A1:B2 when B2 is
										// reached in the second region, so B2 is not returned
										// again.
										if (this.aro[i].Contains(this.arq.Index, current.ColumnIndex))
										{
											isInPreviousRegion = true;
											break;
										}
									}
								}

								if (isInPreviousRegion)
									continue;

								this.arj = cellValue;
								this.ari = 1;
								finished = true;
								return true;
							}

							this.DisposeCellEnumerator();
							this.art = null;
							this.arq = null;
						}

						if (this.ars != null)
						{
							if (this.ars.MoveNext())
							{
								this.arq = this.ars.Current;
								this.art = this.arq.GetCellsWithData(this.arp.FirstColumn, this.arp.LastColumn, true).GetEnumerator();
								this.ari = -5;
								continue;
							}

							this.DisposeRowEnumerator();
							this.ars = null;
							this.arp = null;
						}

						if (this.arr.MoveNext() == false)
						{
							this.DisposeRegionEnumerator();
							this.arr = null;
							finished = true;
							return false;
						}

						this.arp = this.arr.Current;
						if (this.arp == null)
							continue;

						// The region just finished moves into aro only when returnEachCellOnlyOnce
						// is set; a null entry in the sequence is skipped above, so arm still
						// points at the last non-null region.
						if (this.arm != null & this.returnEachCellOnlyOnce)
						{
							if (this.aro == null)
							{
								this.aro = new List<WorksheetRegion>();
							}
							this.aro.Add(this.arm);
						}
						this.arm = this.arp;
						this.ars = this.arp.Worksheet.Rows.GetTreeItemsInRange(this.arp.FirstRow, this.arp.LastRow, true).GetEnumerator();
						this.ari = -4;
					}
				}
				finally
				{
					// finished is set before every return, so this only disposes when an exception
					// leaves MoveNext.
					if (!finished)
					{
						((IDisposable)this).Dispose();
					}
				}
			}

			/// <summary>
			/// Each Dispose helper steps ari back to the state of the enclosing level before
			/// releasing its enumerator.
			/// </summary>
			private void DisposeRegionEnumerator()
			{
				this.ari = -1;
				if (this.arr != null)
				{
					this.arr.Dispose();
				}
			}

			private void DisposeRowEnumerator()
			{
				this.ari = -3;
				if (this.ars != null)
				{
					this.ars.Dispose();
				}
			}

			private void DisposeCellEnumerator()
			{
				this.ari = -4;
				if (this.art != null)
				{
					this.art.Dispose();
				}
			}

			object IEnumerator<object>.Current
			{
				[DebuggerHidden]
				get { return this.arj; }
			}

			[DebuggerHidden]
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get { return this.arj; }
			}

			[DebuggerHidden]
			IEnumerator<object> IEnumerable<object>.GetEnumerator()
			{
				bh enumerator;
				// The object is reused as its own enumerator only when ari is -2 and the call is
				// on the creating thread; otherwise a fresh instance is made, so each enumeration
				// has independent state.
				if (this.ari == -2 && this.ark == Thread.CurrentThread.ManagedThreadId)
				{
					this.ari = 0;
					enumerator = this;
				}
				else
				{
					enumerator = new bh(0);
				}
				enumerator.regions = this.arl;
				enumerator.returnEachCellOnlyOnce = this.arn;
				return enumerator;
			}

			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<object>)this).GetEnumerator();
			}
		}
	}
}
