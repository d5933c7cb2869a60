using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Olap
{
	/// <summary>
	/// Collects visual data for a query builder tree.
	/// </summary>
	internal class VisualMember
	{
		private ReadOnlyCollection<VisualMember> _childrenMembers;
		private ReadOnlyCollection<VisualMember> _hierarchyRoots;
		private IList<VisualMember> _childrenMembersList;
		private IList<VisualMember> _hierarchyRootsList;
		private bool _isLoaded;

		/// <summary>
		/// Initializes a new instance of the <see cref="VisualMember"/> class.
		/// </summary>
		public VisualMember()
		{
			_childrenMembersList = new List<VisualMember>();
			// The read-only wrappers are views over the private lists, so items added by AddChild
			// show up in them at once.
			_childrenMembers = new ReadOnlyCollection<VisualMember>( _childrenMembersList );

			_hierarchyRootsList = new List<VisualMember>();
			_hierarchyRoots = new ReadOnlyCollection<VisualMember>( _hierarchyRootsList );
		}

		/// <summary>
		/// Gets or sets the name of a member. 
		/// </summary>
		/// <value>A string representing the name of a member displayed in the <see cref="QueryBuilderDialog"/>'s tree elements.</value>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets a value determining whether a member is loaded.
		/// </summary>
		public bool IsLoaded
		{
			get { return _isLoaded; }
			set
			{
				// Loading is one-way: once true it stays true, and assigning false is ignored.
				if ( value )
				{
					_isLoaded = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets a reference to the original member.
		/// </summary>
		public ICoreOlapElement RegisterKey { get; set; }

		/// <summary>
		/// Gets or sets a value that determines whether a member is expanded.
		/// </summary>
		public bool IsExpanded { get; set; }

		/// <summary>
		/// Gets or sets a value that determines whether a member is selected.
		/// </summary>
		public bool IsSelected { get; set; }

		/// <summary>
		/// Gets or sets a value that determines whether a member is a hierarchy root.
		/// </summary>
		public bool IsHierarchyRoot { get; set; }

		/// <summary>
		/// Gets a collection of child members.
		/// </summary>
		public ReadOnlyCollection<VisualMember> Children
		{
			get { return _childrenMembers; }
		}

		/// <summary>
		/// Gets a collection of hierarchy root members.
		/// </summary>
		public ReadOnlyCollection<VisualMember> HierarchyRoots
		{
			get { return _hierarchyRoots; }
		}

		/// <summary>
		/// Gets a parent member.
		/// </summary>
		public VisualMember Parent { get; private set; }

		/// <summary>
		/// Gets the hierarchy root member.
		/// </summary>
		public VisualMember HierarchyRoot { get; set; }

		/// <summary>
		/// Adds a child member object.
		/// </summary>
		/// <param name="child">An instance of the member to add to a collection.</param>
		/// <param name="ishierarchyRoot">Indicates whether a member is a hierarchy root.</param>
		public void AddChild( VisualMember child, bool ishierarchyRoot )
		{
			// Parent is set for both kinds of child. A hierarchy root goes only to HierarchyRoots,
			// never to Children.
			child.Parent = this;
			if ( ishierarchyRoot )
			{
				_hierarchyRootsList.Add( child );
			}
			else
			{
				_childrenMembersList.Add( child );
			}
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			return Name;
		}
	}
}
