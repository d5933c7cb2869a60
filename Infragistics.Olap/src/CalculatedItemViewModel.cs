using System;
using System.ComponentModel;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	/// <summary>
	/// The base class for <see cref="CalculatedMemberViewModel"/> and <see cref="CalculatedMeasureViewModel"/> classes.
	/// </summary>
	/// <seealso cref="CalculatedMemberViewModel"/>
	/// <seealso cref="CalculatedMeasureViewModel"/>
	public abstract class CalculatedItemViewModel : ICoreCalculatedElement, ICalculatedItemViewModel, ISupportTransactions, INotifyPropertyChanged
	{
		#region Fields

		private string _expression;
		private string _originalExpression;
		private string _originalCaption;
		private string _caption;

		#endregion // Fields

		/// <summary>
		///  Gets a unique identifier for the member.
		/// </summary>
		public abstract string UniqueName { get; }

		/// <summary>
		/// Gets an object by which the calculated member should be inserted into the member list in areas.
		/// </summary>
		public abstract object CompareKey { get; }

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedItemViewModel"/> class.
		/// </summary>
		/// <param name="memberName">A string specifying the localized default caption of the calculated member.</param>
		/// <param name="caption">A string specifying the caption of the calculated member.</param>
		/// <param name="expression">A string specifying the value of the calculated member.</param>
		protected CalculatedItemViewModel( string memberName, string caption, string expression )
			: this( memberName, caption, expression, false )
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedItemViewModel"/> class.
		/// </summary>
		/// <param name="memberName">A string specifying the localized default caption of the calculated member.</param>
		/// <param name="caption">A string specifying the caption of the calculated member.</param>
		/// <param name="expression">A string specifying the value of the calculated member.</param>
		/// <param name="isReadOnly">A value indicating whether the specified calculated member is read-only.</param>
		protected CalculatedItemViewModel( string memberName, string caption, string expression, bool isReadOnly )
		{
			IsReadOnly = isReadOnly;

			Name = memberName;
			_expression = expression;
			// The original values are the baseline for HasPendingChanges and RollbackChanges until
			// CommitChanges moves them.
			_originalExpression = expression;
			_caption = caption;
			_originalCaption = caption;
		}

		#endregion // Constructor

		#region ICalculatedItemViewModel Interface Implementation

		#region Properties (Public)

        /// <summary>
        /// Gets a value indicating whether the member is read-only.
        /// </summary>
        public bool IsReadOnly { get; protected set; }

        /// <summary>
        /// Gets or sets the interval in which calculated members will be evaluated by an OLAP engine.
        /// </summary>
        public int SolveOrder { get; set; }

        /// <summary>
        /// Gets or sets the format string applied to a displayed value.
        /// </summary>
        public string FormatString { get; set; }

		/// <summary>
		/// Gets the localized default caption of a calculated member.
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// Gets or sets an MDX statement of a calculated member.
		/// </summary>
		public string Expression
		{
			get { return _expression; }
			set
			{
				if ( _expression != value )
				{
					_expression = value;
					OnPropertyChanged( "Expression" );
				}
			}
		}

		/// <summary>
		/// Gets or sets the overridden localized default caption of a calculated member.
		/// <seealso cref="Name"/>
		/// </summary>
		public string Caption
		{
			get { return _caption; }
			set
			{
				if ( _caption != value )
				{
					_caption = value;
					OnPropertyChanged( "Caption" );
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether a calculated measure has pending changes.
		/// </summary>
		public bool HasPendingChanges
		{
			get
			{
				// Compares by string value, so changing a value and then changing it back leaves
				// no pending change.
				return _originalCaption != Caption || _originalExpression != Expression;
			}
		}

		/// <summary>
		/// Gets an object implementing <see cref="ICalculatedOlapElement"/> interface.
		/// </summary>
		public ICalculatedOlapElement Member
		{
			get { return this; }
		}

		#endregion //Properties (Public)

		#region Methods (Public)

		/// <summary>
		/// Compares instances of the calculated member.
		/// </summary>
		/// <param name="obj">Instance of an object.</param>
		/// <returns>Zero, if two objects are equal. A value other than zero, if they aren't.</returns>
		public virtual int CompareTo( object obj )
		{
			var vmItem = obj as IAreaItemViewModel;

			// Only area items with an equal non-null CompareKey count as equal. There is no
			// ordering: every other case returns -1.
			if ( vmItem != null &&
				vmItem.CompareKey != null &&
				vmItem.CompareKey.Equals( CompareKey ) )
				return 0;

			return -1; // just some non-zero value
		}

		/// <summary>
		/// Restores the latest saved state of the MDX statement and caption changes.
		/// </summary>
		public virtual void RollbackChanges()
		{
			// Goes through the setters, so PropertyChanged fires for each value that actually
			// reverts.
			Caption = _originalCaption;
			Expression = _originalExpression;
		}

		/// <summary>
		/// Saves changes to calculated member data.
		/// </summary>
		public virtual void CommitChanges()
		{
			_originalCaption = Caption;
			_originalExpression = Expression;
		}

		#endregion // Methods (Public)

		#region IAreaItemViewModel Members

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion // IAreaItemViewModel Members

		#endregion // ICalculatedItemViewModel Interface Implementation

		#region Methods (Protected)

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/>.
		/// </summary>
		/// <param name="propertyName">The name of a property whose value has changed.</param>
		protected virtual void OnPropertyChanged( string propertyName )
		{
			// The null check and the call read the event field twice, so a handler removed on
			// another thread in between can cause a NullReferenceException.
			if ( PropertyChanged != null )
			{
				PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
			}
		}

		#endregion // Methods (Protected)
	}
}
