namespace Infragistics.Documents.RichText {
	using System;
	using System.Windows;

	/// <summary>
	/// Represents a line &lt;BR&gt; break node.
	/// </summary>
	public class BreakNode : NodeBase
	{
		#region Constructors

		/// <summary>
		/// Constructor. Instantiates an instance of the class.
		/// </summary>
		public BreakNode()
		{
		}

		internal BreakNode(BreakNodeData data)
			: base(data)
		{		
		}

		#endregion Constructors
		
		#region Properties

		#region Internal Properties

		#region PropsInfo

		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return StorageProps.Info.Instance; }
		}

		#endregion // PropsInfo

		#endregion //Internal Properties

		#region Public Properties

		#region Type (read-only)

		/// <summary>
		/// Returns LayoutNodeType.Break
		/// </summary>
		public override RichTextNodeType Type { get { return RichTextNodeType.Break; } }
		
		#endregion Type

		#region BreakType

		/// <summary>
		/// Returns or sets a value indicating whether the line break should do text wrapping.
		/// </summary>
		public LineBreakType BreakType
		{
			get { return this.Data._breakType; }
			// Passing the property id lets SetField report the change for BreakType. The storage
			// setter in Info passes no id.
			set { this.SetField(ref this.Data._breakType, value, StorageProps.BreakType); }
		}
		#endregion // BreakType

		#region BreakClearMode
		/// <summary>
		/// Indicates whether to should break out of any floating objects when doing text wrapping.
		/// </summary>
		/// <remarks>
		/// <p class="body">This property only has effect if <see cref="BreakNode.BreakType"/> is <see cref="LineBreakType.TextWrapping"/> and the
		/// containing <see cref="LayoutParagraph"/> is not floating.</p>
		/// </remarks>
		public LineBreakClearMode BreakClearMode
		{
			get { return this.Data._breakClearMode; }
			set 
			{
				this.SetField(ref this.Data._breakClearMode, value, StorageProps.BreakClearMode);
			}
		}
		#endregion // BreakClearMode	        

		#endregion //Public Properties

		#region Private Properties

		#region Data


        internal BreakNodeData Data
        {
            get { return (BreakNodeData)this._data; }
        } 
		#endregion // Data

		#endregion //Private Properties

		#endregion //Properties
	
		#region Methods

		#region Public Methods

		#region Accept

		/// <summary>
		/// Accepts the visitor.
		/// </summary>
		/// <param name="visitor"></param>
		public override void Accept( NodeVisitor visitor ) { visitor.VisitBreakNode( this ); }

		/// <summary>
		/// Accepts the visitor.
		/// </summary>
		/// <param name="visitor"></param>
		/// <returns></returns>
		public override TReturn Accept< TReturn >( NodeVisitor<TReturn> visitor ) { return visitor.VisitBreakNode( this ); }

		/// <summary>
		/// Accepts the visitor.
		/// </summary>
		/// <param name="visitor"></param>
		/// <param name="argument"></param>
		/// <returns></returns>
		public override TReturn Accept< TArg, TReturn >( NodeVisitor<TArg, TReturn> visitor, TArg argument ) { return visitor.VisitBreakNode( this, argument ); }

		#endregion //Accept

		#endregion //Public Methods

		#endregion // Methods

        #region StorageProps

        internal static class StorageProps
        {
            /// <summary>
            /// This must stay above the last property id of NodeBase's chain so the ids in the
            /// shared map stay unique.
            /// </summary>
            private const int FIRST_PROP = 3;

            internal const int BreakType     = FIRST_PROP + 0;
            internal const int BreakClearMode    = FIRST_PROP + 1;

            #region Info

            internal class Info : NodeBase.StorageProps.Info
            {
                internal static readonly Info Instance = new Info(typeof(BreakNode));

                #region Constructor

                internal Info(Type nodeType)
                    : base(nodeType)
                {
                }

                #endregion //Constructor

                #region Base class overrides

                internal override RichTextObjectBase CreateNew()
                {
                    return new BreakNode();
                }

                internal override NodeData CreateNodeData()
                {
                    return new BreakNodeData();
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // Each property gets its default and its copy behaviour here; these defaults
                    // must match the field initializers in BreakNodeData.
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] { 
			            CreateProp<LineBreakType, BreakNode>(BreakType, "BreakType",
                            (i) => i.BreakType,
                            (i, v) => i.SetField( ref i.Data._breakType, v),                             
                            LineBreakType.TextWrapping, 
				            StoragePropsInfo.CopyMethod.CopyValue,
				            LineBreakType.TextWrapping),
                   
			            CreateProp<LineBreakClearMode, BreakNode>(BreakClearMode, "BreakClearMode", 
                            (i) => i.BreakClearMode, 
                            (i, v) => i.SetField( ref i.Data._breakClearMode, v),                            
                            LineBreakClearMode.None, 
				            StoragePropsInfo.CopyMethod.CopyValue,
				            LineBreakClearMode.None) }, map);
                }

                #endregion //Base class overrides
            } 
            #endregion //Info
        }

        #endregion //StorageProps
	}
}
