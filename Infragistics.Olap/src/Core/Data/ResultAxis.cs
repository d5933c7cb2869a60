/*
 * Models a query result's axes as lists of tuples, each tuple holding one AxisMember per
 * hierarchy, plus cells keyed by ordinal. Every axis builds a PositionResolver over its tuples so
 * that members and positions can be looked up by key. Each AxisMember points back to its owning
 * tuple through Position, and that back-reference is what the resolver follows. The Clone methods
 * deep-copy this graph, and Tuple.Clone re-points the copied members at the new tuple.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace Infragistics.Olap.Core.Data
{
	[DebuggerDisplay("Tuple: {DebuggerDisplay,nq}")]
	class Tuple : IPosition<string, object>
	{
		public Tuple(IList<AxisMember> members)
		{
			// The read-only collection wraps the given list rather than copying it.
			this.Members = new System.Collections.ObjectModel.ReadOnlyCollection<AxisMember>(members);
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<AxisMember> Members { get; private set; }

		public IEnumerable<IPositionItem<string, object>> GetItems()
		{
			return Members;
		}

		public int ItemsCount
		{
			get { return this.Members.Count; }
		}

		public int IndexOf(IPositionItem<string, object> positionItem)
		{
			// The cast means only AxisMember items can be located; other IPositionItem types are
			// not supported here.
			return Members.IndexOf((AxisMember)positionItem);			
		}

		public IPositionItem<string, object> this[int itemIndex]
		{
			get { return this.Members[itemIndex]; }
		}

		public bool IsEmpty
		{
			// A tuple is never reported as empty, so the resolver's empty-position shortcut
			// applies only to other IPosition types.
			get { return false; }
		}

		public Tuple Clone()
		{
			IList<AxisMember> axisMembers = new List<AxisMember>();
			foreach (var member in Members)
				axisMembers.Add(member.Clone());

			// AxisMember.Clone keeps the old Position, so each copy must be re-pointed at the new
			// tuple or it would still resolve against the original.
			var tuple = new Tuple(axisMembers);
			foreach (var axisMember in axisMembers)
				axisMember.Position = tuple;

			return tuple;
		}

		private string DebuggerDisplay
		{
			get
			{
				if (this.Members.Count == 0)
					return "Empty tuple.";

				StringBuilder sb = new StringBuilder();
				foreach (var each in this.Members)
				{
					sb.Append(each.Caption + "; ");
				}
				// Drops the trailing "; " left by the loop; the empty case returned earlier, so
				// the length is at least 2.
				sb.Length = sb.Length - 2;

				return sb.ToString();
			}
		}
	}

	class Axis
	{
		#region Constructors and destructor

		/// <summary>
		/// Tuples gets its own list copy, and the resolver indexes the same tuples; tupleSize is
		/// the number of members every tuple must have for lookups to match.
		/// </summary>
		public Axis(IEnumerable<Tuple> tuples, int tupleSize)
		{
			this.Tuples = tuples.ToList();
			this.TupleSize = tupleSize;

			this.PositionResolver = new PositionResolver<string, object>(tuples, tupleSize);
		}


		#endregion // Constructors and destructor

		#region Properties

		public PositionResolver<string, object> PositionResolver { get; set; }

		public Axis Clone()
		{
			IList<Tuple> tuples = new List<Tuple>();
			foreach (var tuple in this.Tuples)
				tuples.Add(tuple.Clone());

			// The copy gets a new PositionResolver built over the cloned tuples, so its
			// registration state starts from nothing.
			return new Axis(tuples, this.TupleSize)
			{
				Name = this.Name
			};
		}
		
		public string Name { get; set; }
		
		public int TupleSize { get; private set; }
		
		public List<Tuple> Tuples { get; private set; }
		#endregion
	}

	class AxisMember
		: IHierarchicalPositionItem<string, object>
	{

		#region Constructors and destructor

		/// <summary>
		/// An Ordinal of -1 means no ordinal; SortKey then falls back to the caption.
		/// </summary>
		public AxisMember()
		{
			this.Properties = new Dictionary<string, string>();
			this.Ordinal = -1;
		}
		#endregion // Constructors and destructors

		#region Properties

		public string UniqueName { get; set; }
		public string Caption { get; set; }
		public string LevelUniqueName { get; set; }
		public string HierarchyUniqueName { get; set; }

		public int LevelNumber { get; set; }
		public uint DisplayInfo { get; set; }

		/// <summary>
		/// Clears bits 16 and 17, which carry the two flags below, and keeps every other bit as the
		/// count; for example, DisplayInfo 0x10005 gives ChildCount 5 with DrilledDown true.
		/// </summary>
		private int ChildCount { get { return (int)(DisplayInfo & 0xFFFFFFFFFFFEFFFF & 0xFFFFFFFFFFFDFFFF); } }
		public bool DrilledDown { get { return (DisplayInfo & 0x10000) == 0x10000; } }
		public bool ParentSameAsPrev { get { return (DisplayInfo & 0x20000) == 0x20000; } }

		public Dictionary<string, string> Properties { get; set; }

		public IPosition<string, object> Position { get; set; }
				

		#endregion Properties

		#region IHierarchicalPositionItem Members


		public string Key
		{
			get { return this.UniqueName; }
		}

		/// <summary>
		/// Tries in order: the ordinal when it is 0 or more, the caption parsed as a DateTime, the
		/// caption parsed as a decimal (both with the current culture), and otherwise the raw
		/// caption string. The returned type therefore varies by member.
		/// </summary>
		public object SortKey
		{
			get
			{
                if (Ordinal > -1)
                    return Ordinal;

                DateTime dt;
                if (DateTime.TryParse(this.Caption, out dt))
                    return dt;

                decimal d;
                if (decimal.TryParse(this.Caption, out d))
                    return d;

			    return this.Caption;
			}
		}
        public int Ordinal { get; set; }
		public string HierarchyKey
		{
			get { return this.HierarchyUniqueName; }
		}

		public string HierarchyLevelKey
		{
			get { return this.LevelUniqueName; }
		}

		/// <summary>
		/// Returns null when the PARENT_UNIQUE_NAME property is absent, which the resolver treats
		/// as a member with no parent.
		/// </summary>
		public string ParentKey
		{
			get
			{
				string result;
				this.Properties.TryGetValue("PARENT_UNIQUE_NAME", out result);
				return result;
			}
		}

		public int Depth
		{
			get { return this.LevelNumber; }
		}

		/// <summary>
		/// True when the child count taken from DisplayInfo is above zero.
		/// </summary>
		public bool IsExpandable
			{
				get { return ChildCount > 0; }
			}


		#endregion

		#region Clone

		public AxisMember Clone()
		{
			AxisMember member = new AxisMember();

			member.Caption = this.Caption;
			member.DisplayInfo = this.DisplayInfo;
			member.HierarchyUniqueName = this.HierarchyUniqueName;
			member.LevelNumber = this.LevelNumber;
			member.LevelUniqueName = this.LevelUniqueName;
			member.Ordinal = this.Ordinal;

			// Property values are strings, so copying the entries gives an independent dictionary.
			foreach(var property in this.Properties)
				member.Properties.Add(property.Key, property.Value);

			member.UniqueName = this.UniqueName;
			// Shares the original Position; Tuple.Clone overwrites it after cloning.
			member.Position = this.Position;

			return member;
		}
		#endregion
	}

	class Cell
	{
		#region Constructors and destructor

		public Cell()
		{
			this.Properties = new Dictionary<string, object>();
		}
		#endregion // Constructors and destructor

		#region Properties

		public int CellOrdinal { get; set; }
		
		public Dictionary<string, object> Properties { get; set; }



		/// <summary>
		/// The dictionary is new but its object values are the same references as the original's.
		/// </summary>
		public Cell Clone()
		{
			var cell = new Cell() 
			{
				CellOrdinal = this.CellOrdinal			
			};

			foreach (var kvp in this.Properties)
				cell.Properties.Add(kvp.Key, kvp.Value);

			return cell;
		}
		#endregion // Properties
	}
}
