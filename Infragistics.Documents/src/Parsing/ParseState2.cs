/*
 * Represents LR(0) items, each a production id and a dot position within that production, and a
 * read-only list of them that a ParseState keeps as its kernel. The list encodes as a 32-bit
 * count, then each item's 16-bit production id and its position in 8 or 16 bits. The caller picks
 * the position width and passes the same flag to decoding.
 */
namespace Infragistics.Documents.Parsing
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	#region LR0Item Struct

	internal struct LR0Item
	{
		#region Member Variables

		public readonly short Position;
		public readonly ushort ProductionId;

		#endregion Member Variables

		#region Constructors

		public LR0Item( ushort productionId, short position )
		{
			this.ProductionId = productionId;
			this.Position = position;
		}

		/// <summary>
		/// Lets arithmetic such as MoveDotBack pass an int; the value is narrowed to short.
		/// </summary>
		public LR0Item( ushort productionId, int position )
			: this( productionId, (short)position )
		{ }

		#endregion Constructors

		#region Base Class Overrides

		#region Equals

		public override bool Equals( object obj )
		{
			if ( !( obj is LR0Item ) )
				return false;

			LR0Item other = (LR0Item)obj;

			return
				this.Position == other.Position &&
				this.ProductionId == other.ProductionId;
		}

		#endregion Equals

		#region GetHashCode

		public override int GetHashCode()
		{
			// Puts the production id in the low 16 bits and the position above it; production 7 at
			// position 2 hashes to 0x20007.
			return this.ProductionId | this.Position << 16;
		}

		#endregion GetHashCode

		#region ToString

		public override string ToString()
		{
			return base.ToString();
		}

		#endregion ToString

		#endregion Base Class Overrides

		#region Methods

		#region MoveDotBack

		/// <summary>
		/// Gives the item with the dot one symbol earlier; there is no check, so position 0 yields
		/// -1.
		/// </summary>
		public LR0Item MoveDotBack()
		{
			return new LR0Item( this.ProductionId, this.Position - 1 );
		}

		#endregion MoveDotBack

		#endregion Methods
	}

	#endregion LR0Item Struct

	#region LR0ItemList Class

	/// <summary>
	/// Encapsulates an unmodifiable list of <see cref="LR0Item"/> structures.
	/// </summary>
	internal class LR0ItemList : IEnumerable<LR0Item>
	{
		#region Member Variables

		private readonly LR0Item[] _items;

		#endregion Member Variables

		#region Constructors

		/// <summary>
		/// Keeps the given array without copying it, so later changes to that array show through
		/// the list.
		/// </summary>
		public LR0ItemList( LR0Item[] items )
		{
			_items = items;
		}

		public LR0ItemList( int[] itemProductionIds, short[] itemPositions )
		{
			// Pairs the elements by index; with 3 ids and 5 positions, only 3 items are built and
			// the extra positions are ignored.
			_items = new LR0Item[ Math.Min( itemProductionIds.Length, itemPositions.Length ) ];
			for ( int i = 0; i < _items.Length; i++ )
			{
				_items[ i ] = new LR0Item( (ushort)itemProductionIds[ i ], itemPositions[ i ] );
			}
		}

		#endregion Constructors

		#region Interface Implementations

		#region IEnumerable<LR0Item> Members

		IEnumerator<LR0Item> IEnumerable<LR0Item>.GetEnumerator()
		{
			return ( (IEnumerable<LR0Item>)_items ).GetEnumerator();
		}

		#endregion IEnumerable<LR0Item> Members

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return _items.GetEnumerator();
		}

		#endregion IEnumerable Members

		#endregion Interface Implementations

		#region Methods

		#region DecodeVersion0Format

		/// <summary>
		/// Mirrors Encode: the flag must be the one the data was written with, or every item after
		/// the first is misread.
		/// </summary>
		public static LR0ItemList DecodeVersion0Format( bool use8BitProductionPositions, byte[] data, ref int dataIndex )
		{
			int itemCount = Utilities.DecodeInt32( data, ref dataIndex );

			LR0Item[] items = new LR0Item[ itemCount ];

			for ( int i = 0; i < itemCount; i++ )
			{
				items[ i ] =
					new LR0Item
					(
					Utilities.DecodeUInt16( data, ref dataIndex ),
					use8BitProductionPositions ?
							Utilities.DecodeByte( data, ref dataIndex ) :
							Utilities.DecodeInt16( data, ref dataIndex )
					);
			}

			return new LR0ItemList( items );
		}

		#endregion DecodeVersion0Format

		#region Encode

		public void Encode( List<byte> data, bool use8BitProductionPositions )
		{
			int count = _items.Length;
			Utilities.Encode( data, count );

			for ( int i = 0; i < count; i++ )
			{
				LR0Item item = _items[ i ];
				Utilities.Encode( data, item.ProductionId );
				// The 8-bit form keeps only positions 0 to 255.
				if ( use8BitProductionPositions )
					Utilities.Encode( data, (byte)item.Position );
				else
					Utilities.Encode( data, item.Position );
			}
		}

		#endregion Encode

		#endregion Methods

		#region Properties

		#region Public Properties

		#region Count

		[SuppressMessage( "Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "This routine is part of the interface." )]
		public int Count
		{
			get { return _items.Length; }
		}

		#endregion Count

		#region Item

		public LR0Item this[ int index ]
		{
			get { return _items[ index ]; }
		}

		#endregion Item

		#endregion Public Properties

		#endregion Properties
	}

	#endregion LR0ItemList Class
}
