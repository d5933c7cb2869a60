/*
 * Holds one parser state's action table, error action table and kernel items, and serializes the
 * state to and from a long array. Only the first state carries a header, which holds the version,
 * whether production positions use 8 or 16 bits, and the shared large symbol sets for reduces.
 * DecodeFirstState returns those header settings so that every later state can be read with
 * DecodeVersion0State. After any header, the body is a series of sections, each tagged by an id
 * byte and read until the data ends.
 */
namespace Infragistics.Documents.Parsing
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Diagnostics.CodeAnalysis;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;

	#region ParseState Struct

	/// <summary>
	/// Represents a state in the pushdown automata of a <see cref="Parser"/> and the actions that may be performed in that state given an input <see cref="Symbol"/>.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// All capacity limitations of the <see cref="ParseAction"/> structure also apply this structure.
	/// </para>
	/// </remarks>
	[EditorBrowsable( EditorBrowsableState.Advanced )]
	[Browsable( false )]
	internal struct ParseState
	{
		#region Constant Members

		internal const int MinimumLargeSetSymbolCount = 10;

		// Format version-specific constants.
		internal const byte Version0Id = 0;

		// Format-specific constants
		private const byte ProductionPositionsAre8Bit = 0;
		private const byte ProductionPositionsAre16Bit = 1;
		/// <summary>
		/// Section ids in a state body; each one is followed by the encoding of its section.
		/// </summary>
		private const byte ActionTableId = 0;
		private const byte ErrorActionTableId = 1;
		private const byte KernelItemsId = 2;

		/// <summary>
		/// Record ids inside an action encoding, which AmbiguousParseAction reads and writes.
		/// Decoders pick a branch by this one byte, so the values must stay distinct from each
		/// other and from PaddingData.
		/// </summary>
		internal const byte ShiftActionSingleId = 3;
		internal const byte ShiftActionMultiId = 4;
		internal const byte ShiftActionRangeId = 5;
		internal const byte ReduceActionSingleId = 6;
		internal const byte ReduceActionMultiId = 7;
		internal const byte ReduceActionRangeId = 8;
		internal const byte ReduceActionLargeSetId = 9;
		internal const byte AmbiguousActionSingleId = 10;
		internal const byte AmbiguousActionMultiId = 11;
		internal const byte AmbiguousActionRangeId = 12;

		/// <summary>
		/// The filler value handed to ConvertToLongArray; decoders skip it wherever an id byte is
		/// expected.
		/// </summary>
		internal const byte PaddingData = 255;

		#endregion Constant Members

		#region Member Variables

		/// <summary>
		/// After decoding, absent tables hold ParseActionCollection.Empty and absent kernel items
		/// hold an empty list.
		/// </summary>
		private readonly ParseActionCollection _actionTable;
		private readonly ParseActionCollection _errorActionTable;
		private readonly LR0ItemList _kernelItems;

		#endregion Member Variables

		#region Constructors

		/// <summary>
		/// Used by decoding, which already has the collections built.
		/// </summary>
		private ParseState(
			ParseActionCollection actionTable,
			ParseActionCollection errorActionTable,
			LR0ItemList kernelItems )
		{
			_actionTable = actionTable;
			_errorActionTable = errorActionTable;
			_kernelItems = kernelItems;
		}

		/// <summary>
		/// Builds the collections from symbol-to-action maps through ParseActionCollection.Create.
		/// </summary>
		internal ParseState(
			Dictionary<Symbol, ParseAction> actionTable,
			Dictionary<Symbol, ParseAction> errorActionTable,
			LR0ItemList kernelItems )
		{
			_actionTable = ParseActionCollection.Create( actionTable );
			_errorActionTable = ParseActionCollection.Create( errorActionTable );
			_kernelItems = kernelItems;
		}

		#endregion Constructors

		#region Base Class Overrides

		#region ToString

		public override string ToString()
		{
			return base.ToString();
		}

		#endregion ToString

		#endregion Base Class Overrides

		#region Methods

		#region Statc Methods

		#region DecodeFirstState

		/// <summary>
		/// Reads the header that only the first state carries and returns its settings through the
		/// out parameters, then decodes the state body from the same data.
		/// </summary>
		internal static ParseState DecodeFirstState( long[] stateDataEncoded, out bool use8BitProductionPositions, out HashSet<ushort>[] largeSetsForReduces )
		{
			use8BitProductionPositions = true;
			largeSetsForReduces = null;

			byte[] data = Utilities.ConvertToByteArray( stateDataEncoded );
			int dataIndex = 0;

			if ( data.Length == 0 )
			{
				ThrowInvalidFormat();
				return default( ParseState );
			}

			try
			{
				byte formatVersionId = data[ dataIndex++ ];
				if ( formatVersionId == Version0Id )
				{
					// A value other than 0 or 1 matches neither case and keeps the 8-bit default.
					byte productionPositionsEncoding = data[ dataIndex++ ];
					switch ( productionPositionsEncoding )
					{
						// 8-bit.
						case ProductionPositionsAre8Bit:
							use8BitProductionPositions = true;
							break;

						// 16-bit.
						case ProductionPositionsAre16Bit:
							use8BitProductionPositions = false;
							break;
					}

					// The number of large sets is one byte; each set follows as a 16-bit count and
					// that many 16-bit symbol ids. Array index i receives the i-th set written,
					// and Encode writes the sets in order of their byte ids.
					byte largeCount = Utilities.DecodeByte( data, ref dataIndex );
					largeSetsForReduces = new HashSet<ushort>[ largeCount ];
					for ( int i = 0; i < largeCount; i++ )
					{
						HashSet<ushort> actionSymbolIds = new HashSet<ushort>();
						ushort symbolCount = Utilities.DecodeUInt16( data, ref dataIndex );
						for ( int j = 0; j < symbolCount; j++ )
						{
							actionSymbolIds.Add( Utilities.DecodeUInt16( data, ref dataIndex ) );
						}

						largeSetsForReduces[ i ] = actionSymbolIds;
					}

					return DecodeVersion0Format( use8BitProductionPositions, largeSetsForReduces, data, ref dataIndex );
				}
				else
				{
					// Unknown format.
					ParseState.ThrowInvalidFormat();
				}
			}
			catch ( ArgumentException )
			{
				// Format errors that were already raised keep their own message.
				throw;
			}
			catch ( Exception ex )
			{
				// Other exceptions, such as reading past the end of truncated data, become the
				// same invalid format error.
				Utilities.DebugFail( ex.ToString() );
				ParseState.ThrowInvalidFormat();
			}

			return default( ParseState );
		}

		#endregion DecodeFirstState

		#region DecodeVersion0State

		/// <summary>
		/// Decodes a state that has no header, using the settings DecodeFirstState returned for the
		/// same table; the data starts directly with section ids.
		/// </summary>
		internal static ParseState DecodeVersion0State( long[] stateDataEncoded, bool use8BitProductionPositions, HashSet<ushort>[] largeSetsForReduces )
		{
			byte[] data = Utilities.ConvertToByteArray( stateDataEncoded );
			int dataIndex = 0;

			if ( data.Length == 0 )
			{
				ThrowInvalidFormat();
				return default( ParseState );
			}

			try
			{
				return DecodeVersion0Format( use8BitProductionPositions, largeSetsForReduces, data, ref dataIndex );
			}
			catch ( ArgumentException )
			{
				throw;
			}
			catch ( Exception ex )
			{
				Utilities.DebugFail( ex.ToString() );
				ParseState.ThrowInvalidFormat();
			}

			return default( ParseState );
		}

		#endregion DecodeVersion0State

		#region DecodeVersion0Format

		/// <summary>
		/// Reads sections until the data ends. A repeated section replaces the earlier one, and a
		/// missing section leaves the empty action collection or an empty kernel list.
		/// </summary>
		private static ParseState DecodeVersion0Format( bool use8BitProductionPositions, HashSet<ushort>[] largeSetsForReduces, byte[] data, ref int dataIndex )
		{
			ParseActionCollection actionTable = ParseActionCollection.Empty;
			ParseActionCollection errorActionTable = ParseActionCollection.Empty;
			LR0ItemList kernelItems = null;

			while ( dataIndex < data.Length )
			{
				byte dataId = data[ dataIndex++ ];
				switch ( dataId )
				{
					case ActionTableId:
						actionTable = ParseActionCollection.DecodeVersion0Format( largeSetsForReduces, data, ref dataIndex );
						break;

					case ErrorActionTableId:
						errorActionTable = ParseActionCollection.DecodeVersion0Format( largeSetsForReduces, data, ref dataIndex );
						break;

					case KernelItemsId:
						kernelItems = LR0ItemList.DecodeVersion0Format( use8BitProductionPositions, data, ref dataIndex );
						break;

					case PaddingData:
						// Skip it.
						break;

					default:
						// An unknown id can't be skipped, because its length is unknown.
						ParseState.ThrowInvalidFormat();
						return default( ParseState );
				}
			}

			if ( kernelItems == null )
				kernelItems = new LR0ItemList( new LR0Item[0] );

			return new ParseState( actionTable, errorActionTable, kernelItems );
		}

		#endregion DecodeVersion0Format

		#endregion Statc Methods

		#region DebugWriteClosureIf

		/// <summary>
		/// Because of the Conditional attribute, calls and their argument evaluation drop out of
		/// builds without DEBUG. It builds the LR(0) closure of the kernel items: for each item
		/// whose symbol after the dot is a nonterminal, every production of that symbol is added
		/// with the dot at position 0.
		/// </summary>
		[Conditional( "DEBUG" )]
		internal void DebugWriteClosureIf( bool condition, Grammar grammar )
		{
			if ( !condition )
				return;

			Dictionary<LR0Item, LR0Item> items = new Dictionary<LR0Item, LR0Item>();
			Queue<LR0Item> queue = new Queue<LR0Item>();

			foreach ( LR0Item item in this.KernelItems )
			{
				queue.Enqueue( item );
				// Dictionary.Add throws on duplicate keys, so the kernel items must be distinct.
				items.Add( item, item );
			}

			while ( queue.Count != 0 )
			{
				LR0Item item = queue.Dequeue();
				NonTerminalSymbol symbol = grammar.GetProduction( item.ProductionId ).GetSymbolAfterPosition( item.Position ) as NonTerminalSymbol;

				if ( symbol != null )
				{
					ProductionList productions = symbol.Productions;
					for ( int i = 0, count = productions.Count; i < count; i++ )
					{
						Production production = productions[ i ];
						LR0Item closureItem = new LR0Item( production.Id, 0 );

						// The membership check keeps an item from being queued twice, which ends
						// the loop once no new items appear.
						if ( !items.ContainsKey( closureItem ) )
						{
							items.Add( closureItem, closureItem );
							queue.Enqueue( closureItem );
						}
					}
				}
			}
		}

		#endregion DebugWriteClosureIf

		#region Encode

		/// <summary>
		/// Writes the header only for the first state, then the action table, then the error table
		/// when it has entries, then the kernel items, and packs the bytes into longs.
		/// </summary>
		internal long[] Encode( bool isFirstState, bool use8BitProductionPositions, Dictionary<HashSet<ushort>, byte> largeSetsForReduces )
		{
			List<byte> data = new List<byte>( 32 );

			if ( isFirstState )
			{
				// Specify the format version.
				Utilities.Encode( data, Version0Id );

				// How many bits should be used for production positions?
				if ( use8BitProductionPositions )
				{
					Utilities.Encode( data, ParseState.ProductionPositionsAre8Bit );
				}
				else
				{
					Utilities.Encode( data, ParseState.ProductionPositionsAre16Bit );
				}

				// Write the large actions
				Utilities.Encode( data, (byte)largeSetsForReduces.Count );
				// Sets are written in ascending order of byte id, so the decoder, which stores
				// them by position, finds the set with id n at index n.
				foreach ( HashSet<ushort> value in largeSetsForReduces
					.OrderBy( p => p.Value )
					.Select( p => p.Key ) )
				{
					Utilities.Encode( data, (UInt16)value.Count );
					foreach ( ushort ii in value )
						Utilities.Encode( data, ii );
				}
			}

			// Write the action table.
			Utilities.Encode( data, ActionTableId );
			// The same id map is passed on to the table's encoding.
			_actionTable.Encode( data, largeSetsForReduces );

			// Write the error action table.
			if ( _errorActionTable != null && _errorActionTable.Any())
			{
				// A missing error table decodes as ParseActionCollection.Empty, so leaving out an
				// empty one still reads back the same.
				Utilities.Encode( data, ErrorActionTableId );
				_errorActionTable.Encode( data, largeSetsForReduces );
			}

			// Write the kernel items.
			Utilities.Encode( data, KernelItemsId );
			// The position width must match the flag written in the first state's header.
			_kernelItems.Encode( data, use8BitProductionPositions );

			return Utilities.ConvertToLongArray( data, PaddingData );
		}

		#endregion Encode

		#region ThrowInvalidFormat

		internal static void ThrowInvalidFormat()
		{
			throw new ArgumentException( Utilities.GetString( "LE_ArgumentException_InvalidParseStateFormat" ) );
		}

		#endregion ThrowInvalidFormat

		#endregion Methods

		#region Properties

		#region Public Properties

		#region Actions

		internal ParseActionCollection Actions
		{
			get { return _actionTable; }
		}

		#endregion Actions

		#region ErrorActions

		internal ParseActionCollection ErrorActions
		{
			get { return _errorActionTable; }
		}

		#endregion ErrorActions

		#region KernelItems

		internal LR0ItemList KernelItems
		{
			get { return _kernelItems; }
		}

		#endregion KernelItems

		#endregion Public Properties

		#endregion Properties
	}

	#endregion ParseState Struct
}
