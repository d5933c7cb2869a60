/*
 * Presents a position-aware, read-only view over internal syntax nodes. Each SyntaxNode wraps a
 * shared SyntaxNodeInternal together with its tree, the wrapper of its parent and its offset
 * within that parent, so absolute positions are rebuilt by summing offsets up the parent chain.
 * Direct children are computed lazily by flattening internal children that are not included in the
 * tree into their included descendants, and every child wrapper is created on demand. Child,
 * descendant, annotated-node and diagnostic enumerations all run on the ChildEnumerationState
 * struct, which walks the flattened child array forward or backward and can be clipped to a text
 * span. Token nodes also expose their leading ignored content, whose structured nodes are
 * reachable through descendant enumeration and the equivalent-node search.
 */
using System;
using System.Collections.Generic;


namespace Infragistics.Documents.Parsing
{
	public class SyntaxNode
	{
        #region Member Variables

        /// <summary>
        /// Cached delegate substituted when callers pass no filter, so each descendant walk reuses
        /// one instance; the method it wraps lets every node's children be visited.
        /// </summary>
        private static readonly Func<SyntaxNode, bool> _defaultDescendIntoChildrenFilter = DefaultDescendIntoChildrenFilter;

        /// <summary>
        /// True for nodes inside a token's leading ignored content; child wrappers inherit it, and
        /// GetParent uses it to stop at the boundary of that content.
        /// </summary>
        private readonly bool _isIgnoredContent;
        /// <summary>
        /// Position among the parent's flattened direct children, or -1 when the wrapper was
        /// created without one, as for a root.
        /// </summary>
        private readonly int _index;
        /// <summary>
        /// The internal node this wrapper views; equality and hashing rest on it and the tree
        /// alone.
        /// </summary>
        private readonly SyntaxNodeInternal _node;
        /// <summary>
        /// Parent wrapper kept so OverallOffset can sum offsets up the chain; null at a root.
        /// </summary>
        private readonly SyntaxNode _parentResolved;
        /// <summary>
        /// Offset of this node's full text, leading ignored content included, from the start of the
        /// parent's full text; at a root it is used directly as the overall offset.
        /// </summary>
        private readonly int _offsetInParent;
        private readonly ISyntaxTree _treeInternal;

        /// <summary>
        /// Flattened direct children, built once on first use by VerifyDirectChildren and null
        /// until then.
        /// </summary>
        private SyntaxNodeInternal[] _directChildren;

        #endregion Member Variables

        #region Constructor

        /// <summary>
        /// Child wrappers are produced through GetDirectChildNode, which passes the creating node
        /// as parent along with its ignored-content flag.
        /// </summary>
        internal SyntaxNode( ISyntaxTree treeInternal, SyntaxNode parent, SyntaxNodeInternal node, int offsetInParent,
            int index = -1, bool isIgnoredContent = false )
        {
            _index = index;
            _isIgnoredContent = isIgnoredContent;
            _node = node;
            _offsetInParent = offsetInParent;
            _parentResolved = parent;
            _treeInternal = treeInternal;
        }

        #endregion Constructor

        #region Object

        /// <summary>
        /// Parent, offset and index are not compared, so two wrappers of the same internal node in
        /// the same tree are equal however they were reached.
        /// </summary>
        public override bool Equals( object obj )
        {
            SyntaxNode other = obj as SyntaxNode;
            return ( other != null ) && ( other._node == _node ) && ( other._treeInternal == _treeInternal );
        }

        /// <summary>
        /// Combines the same two references Equals compares, keeping hash codes consistent with
        /// equality.
        /// </summary>
        public override int GetHashCode() 
        {
            return _node.GetHashCode() ^ _treeInternal.GetHashCode();
        }

        /// <summary>
        /// Token nodes render their text through the language grammar; other nodes fall back to
        /// their symbol name, and to the default type name when the symbol id resolves to no
        /// symbol.
        /// </summary>
        public override string ToString()
        {
            TerminalSyntaxNode tok = _node as TerminalSyntaxNode;
            if( tok != null )
                return tok.GetTokenText( this.Language.Grammar );
            Symbol symbol = this.Symbol;
            return symbol == null
                ? base.ToString()
                : symbol.Name;
        }

        #endregion Object

        #region Properties

        /// <summary>
        /// Gets the number of direct children of this node.
        /// </summary>
        public int ChildCount
        {
            get 
            {
                // Because the flattened children are built here, the count leaves out internal
                // nodes not included in the tree but counts their included descendants.
                this.VerifyDirectChildren();
                return _directChildren.Length;
            }
        }

        /// <summary>
        /// Used by GetDiagnostics as the descend filter, so the children of nodes where this is
        /// false are not walked.
        /// </summary>
        public bool ContainsDiagnostics { get { return _node.ContainsDiagnostics; } }

        /// <summary>
        /// Gets the <see cref="SnapshotSpan"/> that envelopes this node.
        /// </summary>
        public SnapshotSpan FullSnapshotSpan
        {
            // Pairs the tree's snapshot with FullSpan, so the span includes leading ignored
            // content.
            get { return new SnapshotSpan( this.Snapshot, this.FullSpan ); }
        }

        /// <summary>
        /// Gets the <see cref="TextSpan"/> that envelopes this node.
        /// </summary>
        public TextSpan FullSpan
        {
            // Starts at the node's overall offset and covers its whole length, leading ignored
            // content included; a node at offset 10 with length 7 gives start 10, length 7.
            get { return new TextSpan( this.OverallOffset, this.Length ); }
        }

        public bool HasAnnotations
        {
            get { return _node.HasAnnotationsAttached; }
        }

        /// <summary>
        /// Gets a value indicating whether this node has ignored content just <see cref="GetLeadingIgnoredContent"/>.
        /// </summary>
        public bool HasLeadingIgnoredContent
        {
            get
            {
                // Passing false for traverseInteriorNodes searches for the token only within the
                // first direct child's subtree, so a first child with no token gives false even
                // when later children hold tokens.
                SyntaxNode first = this.GetTokenNodeHelper( true, false );
                if( first == null )
                    return false;
                TerminalSyntaxNode firstTerminal = first._node as TerminalSyntaxNode;
                if( firstTerminal == null )
                {
                    Utilities.DebugFail( "GetTokenNodeHelper should always return a token node or null" );
                    return false;
                }
                // Only presence is checked here; the amount is given by
                // LeadingIgnoredContentLength.
                return firstTerminal.LeadingIgnoredContent != null;
            }
        }

        /// <summary>
        /// Set by the parent when the wrapper is created; -1 for a node created without an index.
        /// </summary>
        public int Index
        {
            get { return _index; }
        }

        /// <summary>
        /// Indicates whether this node is within the ignored content of another node.
        /// </summary>
        public bool IsIgnoredContent
        {
            get { return _isIgnoredContent; }
        }

        public bool IsMissing
        {
            get { return _node.IsMissing; }
        }

        public bool IsSkipped
        {
            get { return _node.IsSkipped; }
        }

        public bool IsTokenNode
        {
            get { return _node.IsTerminal; }
        }

        /// <summary>
        /// Gets the <see cref="LanguageBase"/> instance from which this node was obtained.
        /// </summary>
        public LanguageBase Language
        {
			get { return _treeInternal.Language; }
        }

        public int LeadingIgnoredContentLength
        {
            get
            {
                // Same first-child search as HasLeadingIgnoredContent; 0 when that search finds no
                // token.
                SyntaxNode first = this.GetTokenNodeHelper( true, false );
                if( first == null )
                    return 0;
                TerminalSyntaxNode firstTerminal = first._node as TerminalSyntaxNode;
                if( firstTerminal == null )
                {
                    Utilities.DebugFail( "GetTokenNodeHelper should always return a token node or null" );
                    return 0;
                }
                return firstTerminal.LeadingIgnoredContentLength;
            }
        }

        public int Length
        {
            get { return _node.Length; }
        }

        public int OverallOffset
        {
            get 
            {
                // Recursive sum of offsets up to the root, so the cost grows with depth; a node at
                // offset 4 in a parent at offset 10 under a root at 0 yields 14.
                if( _parentResolved != null )
                    return _parentResolved.OverallOffset + _offsetInParent;
                return _offsetInParent;
            }
        }

        /// <summary>
        /// Gets the direct parent of this node, or <b>null</b> if this node does not haven a parent.
        /// </summary>
        public SyntaxNode Parent
        {
            // Does not ascend out of ignored content: a node inside ignored content whose parent
            // lies outside it reports no parent.
            get { return this.GetParent( false ); }
        }

        /// <summary>
        /// Gets the number of characters between the start of this node and the start of its parent's text.
        /// </summary>
        /// <remarks>
        /// It is possible to calculate the start of this node relative to the document as a whole by adding the
        /// value of the <see cref="RelativeOffset"/> property to the <see cref="OverallOffset"/> of the parent node.
        /// </remarks>
        public int RelativeOffset
        {
            get { return _offsetInParent; }
        }

        public SnapshotSpan SnapshotSpan
        {
            get { return new SnapshotSpan( this.Snapshot, this.Span ); }
        }

        public TextSpan Span
        {
            get 
            {
                // Excludes leading ignored content: with overall offset 10, length 7 and 3
                // characters of leading ignored content the span starts at 13 with length 4.
                int leadingIc = this.LeadingIgnoredContentLength;
                return new TextSpan( this.OverallOffset + leadingIc, this.Length - leadingIc );
            }
        }

        /// <summary>
        /// Gets the <see cref="Symbol"/> that this node uses.
        /// </summary>
        public Symbol Symbol
        {
            // Resolved through the grammar on every call from the internal node's symbol id; the
            // result may be null, which ToString handles.
            get { return this.Language.Grammar.SymbolFromId( _node.SymbolId ); }
        }

        /// <summary>
        /// Gets the <see cref="ISyntaxTree"/> from which this instance was obtained.
        /// </summary>
        public SyntaxTree SyntaxTree
        {
            // Null when the backing tree is an ISyntaxTree that is not a SyntaxTree.
            get { return _treeInternal as SyntaxTree; }
        }

        internal bool HasDiagnosticsAttached
        {
            get { return _node.HasDiagnosticsAttached; }
        }

        internal SyntaxNodeInternal NodeInternal
        {
            get { return _node; }
        }

        internal TextDocumentSnapshot Snapshot
        {
            get { return _treeInternal.Snapshot; }
        }

        internal ISyntaxTree SyntaxTreeInternal
        {
            get { return _treeInternal; }
        }

        /// <summary>
        /// Whether this subtree holds annotations; GetAnnotatedNodes uses it as the descend filter
        /// to skip subtrees without any.
        /// </summary>
        private bool ContainsAnnotations
        {
            get { return _node.ContainsAnnotations; }
        }

        #endregion Properties

        #region Methods

        #region Public

        /// <summary>
        /// With the default false the walk stops at the boundary of ignored content, as GetParent
        /// does; pass true to continue to the nodes outside it.
        /// </summary>
        public IEnumerable<SyntaxNode> Ancestors( bool ascendOutOfIgnoredContent = false )
        {
            return this.AncestorsHelper( ascendOutOfIgnoredContent, false );
        }

        public IEnumerable<SyntaxNode> AncestorsAndSelf( bool ascendOutOfIgnoredContent = false )
        {
            return this.AncestorsHelper( ascendOutOfIgnoredContent, true );
        }

        /// <summary>
        /// Lazily yields new wrappers for the flattened direct children, first to last or last to
        /// first.
        /// </summary>
        public IEnumerable<SyntaxNode> Children( bool reverse = false )
        {
            return this.ChildrenHelper( null, reverse );
        }

        /// <summary>
        /// Only children within the span, clipped to this node, are yielded; the boundary handling
        /// is in ChildEnumerationState.
        /// </summary>
        public IEnumerable<SyntaxNode> Children( TextSpan span, bool reverse = false )
        {
            return this.ChildrenHelper( span, reverse );
        }

        /// <summary>
        /// Pre-order walk below this node; the filter decides whether a yielded node's children are
        /// visited, not whether the node itself is yielded.
        /// </summary>
        public IEnumerable<SyntaxNode> Descendants(
            Func<SyntaxNode, bool> descendIntoChildrenFilter = null,
            bool descendIntoIgnoredContent = false )
        {
            return this.DescendantsHelper( null, descendIntoChildrenFilter, descendIntoIgnoredContent, false );
        }

        public IEnumerable<SyntaxNode> Descendants(
            TextSpan span,
            Func<SyntaxNode, bool>
            descendIntoChildrenFilter = null,
            bool descendIntoIgnoredContent = false )
        {
            return this.DescendantsHelper( span, descendIntoChildrenFilter, descendIntoIgnoredContent, false );
        }

        public IEnumerable<SyntaxNode> DescendantsAndSelf(
            Func<SyntaxNode, bool> descendIntoChildrenFilter = null,
            bool descendIntoIgnoredContent = false )
        {
            return this.DescendantsHelper( null, descendIntoChildrenFilter, descendIntoIgnoredContent, true );
        }

        public IEnumerable<SyntaxNode> DescendantsAndSelf(
            TextSpan span,
            Func<SyntaxNode, bool> descendIntoChildrenFilter = null,
            bool descendIntoIgnoredContent = false )
        {
            return this.DescendantsHelper( span, descendIntoChildrenFilter, descendIntoIgnoredContent, true );
        }

        /// <summary>
        /// Walks self and descendants, including structured ignored content, descending only into
        /// subtrees that contain annotations, and yields the nodes that have annotations attached.
        /// </summary>
        public IEnumerable<SyntaxNode> GetAnnotatedNodes( TextSpan? span = null )
        {
            foreach( SyntaxNode node in this.DescendantsHelper( span, n => n.ContainsAnnotations, true, true ) )
            {
                if( node.HasAnnotations )
                    yield return node;
            }
        }

        /// <summary>
        /// Yields each annotated node at most once, as soon as one of its non-null annotations is
        /// of annotationType or a subtype.
        /// </summary>
        public IEnumerable<SyntaxNode> GetAnnotatedNodes( Type annotationType, TextSpan? span = null )
        {
            Utilities.VerifyNotNull( annotationType, "annotationType" );
            foreach( SyntaxNode node in this.GetAnnotatedNodes( span ) )
            {
                SyntaxAnnotation[] annotations = node.NodeInternal.GetAnnotations();
                if( annotations != null )
                {
                    for( int i = 0; i < annotations.Length; i++ )
                    {
                        SyntaxAnnotation annotation = annotations[i];
                        if( ( annotation != null ) && annotationType.IsAssignableFrom( annotation.GetType() ) )
                        {
                            yield return node;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The array holds SyntaxAnnotation elements, so this yields every non-null annotation
        /// attached to this node.
        /// </summary>
        public IEnumerable<SyntaxAnnotation> GetAnnotations()
        {
            return this.GetAnnotations( typeof( SyntaxAnnotation ) );
        }

        /// <summary>
        /// Reads annotations of this node only, not its descendants; null entries are skipped and
        /// an absent array yields nothing.
        /// </summary>
        public IEnumerable<SyntaxAnnotation> GetAnnotations( Type annotationType )
        {
            Utilities.VerifyNotNull( annotationType, "annotationType" );
            SyntaxAnnotation[] annotations = _node.GetAnnotations();
            if( annotations != null )
            {
                for( int i = 0; i < annotations.Length; i++ )
                {
                    SyntaxAnnotation annotation = annotations[i];
                    if( ( annotation != null ) && annotationType.IsAssignableFrom( annotation.GetType() ) )
                        yield return annotation;
                }
            }
        }

        /// <summary>
        /// Only non-terminal nodes have children, so token nodes reject every index. Each call sums
        /// the lengths of all earlier children to get the offset and allocates a new wrapper, so
        /// reaching child k costs work proportional to k.
        /// </summary>
        public SyntaxNode GetChild( int childIndex )
        {
            // NOTE: This method is relatively "expensive". For operations that could
            // possibly iterate over lots of children, use an enumeration method instead, such as
            // Children.

            if( !( _node is NonTerminalSyntaxNode ) || childIndex < 0 )
                throw new ArgumentOutOfRangeException( "childIndex" );

            this.VerifyDirectChildren();
            if( _directChildren.Length <= childIndex )
                throw new ArgumentOutOfRangeException( "childIndex" );

            int offset = this.GetRelativeOffsetOfDirectChild( childIndex );
            return this.GetDirectChildNode( _directChildren[childIndex], childIndex, offset );
        }

        /// <summary>
        /// Walks self and descendants including structured ignored content, descending only where
        /// ContainsDiagnostics is set, and pairs each attached diagnostic with the node that
        /// carries it.
        /// </summary>
        public IEnumerable<NodeDiagnostic> GetDiagnostics( TextSpan? span = null )
        {
            foreach( SyntaxNode node in this.DescendantsHelper( span, n => n.ContainsDiagnostics, true, true ) )
            {
                if( node.HasDiagnosticsAttached )
                {
                    Diagnostic[] diagnostics = node.NodeInternal.GetDiagnostics();
                    if( diagnostics != null )
                    {
                        for( int i = 0; i < diagnostics.Length; i++ )
                            yield return new NodeDiagnostic( node, diagnostics[i] );
                    }
                }
            }
        }

        /// <summary>
        /// Searches depth-first through every child, so an empty first child does not end the
        /// search; returns this node when it is itself a token and null when no token exists below.
        /// </summary>
        public SyntaxNode GetFirstTokenNode()
        {
            return this.GetTokenNodeHelper( true );
        }

        public SyntaxNode GetLastTokenNode()
        {
            return this.GetTokenNodeHelper( false );
        }

        /// <summary>
        /// Reads the leading ignored content of the first token found within the first direct
        /// child; an empty list is returned when there is none.
        /// </summary>
        public IgnoredContentList GetLeadingIgnoredContent()
        {
            SyntaxNode first = this.GetTokenNodeHelper( true, false );
            if( first == null )
                return IgnoredContentList.Empty;

            TerminalSyntaxNode firstTerminal = first._node as TerminalSyntaxNode;
            if( firstTerminal == null )
            {
                Utilities.DebugFail( "GetTokenNodeHelper should always return a token node or null" );
                return IgnoredContentList.Empty;
            }

            SyntaxNodeInternal lic = firstTerminal.LeadingIgnoredContent;
            if( lic == null )
                return IgnoredContentList.Empty;

            return new IgnoredContentList( this, lic );
        }

        /// <summary>
        /// Delegates to the internal node; by default the leading ignored content is left out.
        /// </summary>
        public string GetText( bool includeLeadingIgnoredContent = false )
        {
            return _node.GetText( includeLeadingIgnoredContent );
        }

        /// <summary>
        /// Only token nodes can produce a Token. Its start is placed after the leading ignored
        /// content, so offset 20 with 2 ignored characters gives 22; the line buffer is null when
        /// the tree has no snapshot.
        /// </summary>
        public Token GetToken()
        {
            TerminalSyntaxNode tokenNode = _node as TerminalSyntaxNode;
            if( tokenNode == null )
                throw new InvalidOperationException( Utilities.GetString( "LE_InvalidOperationException_NodeIsNotToken" ) );

            TextDocumentSnapshot snapshot = this.Snapshot;
            TokenLineBufferInternal lineBuffer = null;
            if( snapshot != null )
                lineBuffer = snapshot.TokenLineBuffer;

            return new Token( tokenNode.Token, lineBuffer, this.OverallOffset + tokenNode.LeadingIgnoredContentLength );
        }

        #endregion Public

        #region Internal

        /// <summary>
        /// Finds in this tree the node matching oldNode, which starts relativeNodeStartOffset
        /// characters into this node. It first tests this node, then descends one level at a time
        /// into the child whose range holds the offset, testing each; offset accumulates child
        /// starts relative to this node. With children of lengths 3 and 5 and target 4, the first
        /// child ends at 3, so the second (start 3) is chosen, tested, then searched for position 1
        /// within it.
        /// </summary>
        internal SyntaxNode GetEquivalentNode(
            int relativeNodeStartOffset,
            SyntaxNode oldNode,
            Func<SyntaxNodeInternal, SyntaxNodeInternal, bool> nodeMatchCondition,
            bool isTestingEmptyNode = false )
        {
            if( nodeMatchCondition( oldNode.NodeInternal, this.NodeInternal ) )
                return this;

            // Otherwise, look for the current node's match by searching downwards
            int offset = 0;
            SyntaxNode node = this;
            while( true )
            {
                int childCount = node.ChildCount;
                // At a leaf the search continues in the token's leading ignored content, with the
                // offset made relative to the token; a zero-length probe instead gives up with
                // null.
                if( childCount == 0 )
                {
                    // We reached a leaf node
                    if( isTestingEmptyNode )
                        return null;
                    if( !node.IsTokenNode )
                    {
                        Utilities.DebugFail( "We should have a TerminalSyntaxNode here." );
                        return null;
                    }

                    return node.GetEquivalentNodeInIgnoredContent( relativeNodeStartOffset - offset, oldNode, nodeMatchCondition );
                }

                SyntaxNode child = null;
                // Stops at the first child whose end lies past the target; if none does, child is
                // left as the last child.
                for( int i = 0; i < childCount; i++ )
                {
                    child = node.GetChild( i );
                    int length = offset + child.Length;
                    if( relativeNodeStartOffset < length )
                        break;

                    // A zero-length child ending exactly at the target may itself hold the match,
                    // so it is probed with isTestingEmptyNode set, which returns null rather than
                    // entering ignored content when nothing matches.
                    if( relativeNodeStartOffset == length && child.Length == 0 )
                    {
                        SyntaxNode candidate = child.GetEquivalentNode( 0, oldNode, nodeMatchCondition, true );
                        if( candidate != null )
                            return candidate;
                    }
                    offset = length;
                }
                // If the chosen child does not match, the loop repeats with it as the current
                // node; offset now holds that child's start relative to the original node.
                if( nodeMatchCondition( child.NodeInternal, oldNode.NodeInternal ) )
                    return child;
                node = child;
            }
        }

        #endregion Internal

        #region Private

        /// <summary>
        /// Each step applies the same ignored-content boundary rule as GetParent, so the walk ends
        /// at the root or at that boundary.
        /// </summary>
        private IEnumerable<SyntaxNode> AncestorsHelper( bool ascendOutOfIgnoredContent, bool includeSelf )
        {
            if( includeSelf )
                yield return this;

            SyntaxNode parent = this.GetParent( ascendOutOfIgnoredContent );
            while( parent != null )
            {
                yield return parent;
                parent = parent.GetParent( ascendOutOfIgnoredContent );
            }
        }

        private IEnumerable<SyntaxNode> ChildrenHelper( TextSpan? span, bool reverse )
        {
            // NOTE: This method exists to avoid as much allocations as possible. To do so, it
            // keeps making an internal enumeration over a single stack-based struct, instead
            // of constructing a new instance every time
            ChildEnumerationState? enumerationState = ChildEnumerationState.Create( this, span, reverse );
            // Token nodes and nodes without children yield nothing.
            if( enumerationState == null )
                yield break;

            ChildEnumerationState state = enumerationState.Value; // The struct is an optimization to avoid allocation
            while( state.MoveNext() )
                yield return state.Current;
        }

        /// <summary>
        /// Flattens the internal children: an included child is kept, an excluded non-terminal with
        /// included nodes below it is replaced in place and in order by those nodes, and an
        /// excluded child with nothing included is dropped. The stack holds (node, last index
        /// handled) pairs so that after an inlined node is finished its parent resumes at the next
        /// sibling. Internal children [x, B, w], with B excluded and holding y and z, give [x, y,
        /// z, w].
        /// </summary>
        private SyntaxNodeInternal[] CreateDirectChildren()
        {
            NonTerminalSyntaxNode ntsn = _node as NonTerminalSyntaxNode;
            if( ntsn == null )
                return SyntaxNodeInternal.EmptyArray;

            List<SyntaxNodeInternal> childList = new List<SyntaxNodeInternal>( _node.ChildCount );
            Stack<Tuple<NonTerminalSyntaxNode, int>> enumerations = new Stack<Tuple<NonTerminalSyntaxNode, int>>();
            enumerations.Push( Tuple.Create( ntsn, -1 ) );
            while( enumerations.Count != 0 )
            {
                Tuple<NonTerminalSyntaxNode, int> currentEnumeration = enumerations.Pop();
                NonTerminalSyntaxNode ntsnCurrent = currentEnumeration.Item1;
                int start = currentEnumeration.Item2 + 1;
                int end = ntsnCurrent.ChildCount;
                for( int i = start; i < end; i++ )
                {
                    SyntaxNodeInternal inlineChild = ntsnCurrent.GetChild( i );
                    if( inlineChild.IsIncludedInTree )
                        childList.Add( inlineChild );
                    else if( inlineChild.HasIncludedNodesInTree )
                    {
                        NonTerminalSyntaxNode inlineNtsn = inlineChild as NonTerminalSyntaxNode;
                        if( inlineNtsn != null )
                        {
                            // The resume point is pushed before the inlined node so the inlined
                            // node is popped first, keeping document order; the break leaves this
                            // loop until the resume entry is popped.
                            enumerations.Push( Tuple.Create( ntsnCurrent, i ) );
                            enumerations.Push( Tuple.Create( inlineNtsn, -1 ) );
                            break;
                        }
                        // An excluded child that is not a non-terminal is skipped and the loop
                        // moves to the next sibling.
                        Utilities.DebugFail( "The excluded child node should be an non-terminal." );
                    }
                }
            }

            // Empty results share the common empty array instead of allocating.
            if( childList.Count == 0 )
                return SyntaxNodeInternal.EmptyArray;

            return childList.ToArray();
        }

        private static bool DefaultDescendIntoChildrenFilter( SyntaxNode node )
        {
            return true;
        }

        /// <summary>
        /// Iterative pre-order walk. Each node is yielded before the filter is consulted, so a
        /// rejected node still appears but its children do not. Token nodes have no regular
        /// children; with descendIntoIgnoredContent set, the structured nodes of their leading
        /// ignored content are walked recursively, themselves included, without entering ignored
        /// content nested inside them. A given span clips the child enumeration at every level.
        /// </summary>
        private IEnumerable<SyntaxNode> DescendantsHelper(
            TextSpan? span,
            Func<SyntaxNode, bool> descendIntoChildrenFilter,
            bool descendIntoIgnoredContent,
            bool includeSelf )
        {
            Stack<ChildEnumerationState> enumerations = null;
            SyntaxNode node;
            IgnoredContentList iicList;
            int index;

            if( includeSelf )
                yield return this;

            if( descendIntoChildrenFilter == null )
                descendIntoChildrenFilter = _defaultDescendIntoChildrenFilter;

            // The filter applies to the starting node too, so rejecting it ends the walk right
            // after the optional self.
            if( !descendIntoChildrenFilter( this ) )
                yield break;

            if( this.IsTokenNode )
            {
                // Don't enumerate children, but do enumerate ignored content
                if( !descendIntoIgnoredContent )
                    yield break;

                iicList = this.GetLeadingIgnoredContent();
                for( index = 0; index < iicList.Count; index++ )
                {
                    IgnoredContent ignoredContent = iicList[index];
                    SyntaxNode iicStructuredNode = ignoredContent.GetStructuredNode();
                    if( iicStructuredNode == null )
                        continue;
                    foreach( SyntaxNode iicNodeDescendant in iicStructuredNode.DescendantsHelper( span, descendIntoChildrenFilter, false, true ) )
                        yield return iicNodeDescendant;
                }
                yield break;
            }

            // Non-terminals without children end the walk here.
            ChildEnumerationState? enumerationState = ChildEnumerationState.Create( this, span, false );
            if( enumerationState == null )
                yield break;

            enumerations = new Stack<ChildEnumerationState>();
            enumerations.Push( enumerationState.Value );

            // NOTE: While this method COULD have been recursive, it was done this way to avoid overhead.
            while( enumerations.Count != 0 )
            {
                // A popped state resumes where it left off, because the struct copy on the stack
                // kept its index and offset.
                ChildEnumerationState childEnumeration = enumerations.Pop();
                while( childEnumeration.MoveNext() )
                {
                    node = childEnumeration.Current;
                    yield return node;

                    if( !descendIntoChildrenFilter( node ) )
                        continue;

                    if( node.IsTokenNode )
                    {
                        // Don't enumerate normal children, but do enumerate ignored content
                        if( !descendIntoIgnoredContent )
                            continue;

                        iicList = node.GetLeadingIgnoredContent();
                        for( index = 0; index < iicList.Count; index++ )
                        {
                            IgnoredContent ignoredContent = iicList[index];
                            SyntaxNode iicStructuredNode = ignoredContent.GetStructuredNode();
                            if( iicStructuredNode == null )
                                continue;
                            foreach( SyntaxNode iicNodeDescendant in iicStructuredNode.DescendantsHelper( span, descendIntoChildrenFilter, false, true ) )
                                yield return iicNodeDescendant;
                        }

                        continue;
                    }

                    // Continue the enumeration of the childNodeEnumerator in a next iteration
                    enumerationState = ChildEnumerationState.Create( node, span, false );
                    if( enumerationState != null )
                    {
                        enumerations.Push( childEnumeration );
                        childEnumeration = enumerationState.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Each call allocates a new wrapper; the child inherits this node's ignored-content flag
        /// and keeps this node as parent so its overall offset can be derived.
        /// </summary>
        private SyntaxNode GetDirectChildNode( SyntaxNodeInternal directChildInternal, int currentIndex, int currentRelativeOffset )
        {
            return new SyntaxNode( _treeInternal, this, directChildInternal, currentRelativeOffset, currentIndex, _isIgnoredContent );
        }

        /// <summary>
        /// Locates the ignored content item holding the offset by summing item span lengths, then
        /// resumes GetEquivalentNode inside that item's structured node with the offset made
        /// relative to the item's start. Items of lengths 2 and 5 with target 4 select the second
        /// item at relative position 2.
        /// </summary>
        private SyntaxNode GetEquivalentNodeInIgnoredContent(
            int nodeStartOffsetWithinIgnoredContent,
            SyntaxNode oldNode,
            Func<SyntaxNodeInternal, SyntaxNodeInternal, bool> nodeMatchCondition )
        {
            IgnoredContentList ignoredContentList = this.GetLeadingIgnoredContent();
            if( ignoredContentList.Count == 0 )
            {
                Utilities.DebugFail( "There was no ignored content in which to find the equivalent node." );
                return this;
            }

            // Search through the ignored content list to find the content where the node is located.
            int relativeOffset = 0;
            for( int i = 0; i < ignoredContentList.Count; i++ )
            {
                IgnoredContent ignoredContent = ignoredContentList[i];
                int end = relativeOffset + ignoredContent.Span.Length;
                if( nodeStartOffsetWithinIgnoredContent < end )
                {
                    // We have found the ignored content in which the node is located. Obtain
                    // the equivalent node snapshot from this snapshot's version of the IC.
                    if( !ignoredContent.IsStructured )
                    {
                        Utilities.DebugFail( "This should have been a structured node." );
                        return null;
                    }
                    return ignoredContent.GetStructuredNode().GetEquivalentNode(
                        /* relativeNodeStartOffset */ ( nodeStartOffsetWithinIgnoredContent - relativeOffset ),
                        oldNode,
                        nodeMatchCondition,
                        false );
                }
                relativeOffset = end;
            }

            Utilities.DebugFail( "Could not find the equivalent node in the ignored content." );
            return null;
        }

        /// <summary>
        /// A node inside ignored content whose parent lies outside it is treated as a root unless
        /// ascendOutOfIgnoredContent is set; otherwise the stored parent is returned.
        /// </summary>
        private SyntaxNode GetParent( bool ascendOutOfIgnoredContent )
        {
            if( _parentResolved == null )
                return null;

            if( !ascendOutOfIgnoredContent && this.IsIgnoredContent && !_parentResolved.IsIgnoredContent )
                return null;
            return _parentResolved;
        }

        /// <summary>
        /// Sums the lengths of the preceding flattened children: lengths 3, 0 and 5 give offset 3
        /// for indexes 1 and 2 and offset 8 for index 3.
        /// </summary>
        private int GetRelativeOffsetOfDirectChild( int childIndex )
        {
            this.VerifyDirectChildren();

            int offset = 0;
            int j = 0;
            while( j < childIndex )
            {
                offset += _directChildren[j].Length;
                j++;
            }
            return offset;
        }

        /// <summary>
        /// Depth-first search for the first or last token. traverseInteriorNodes affects only this
        /// call: when false, only the first or last direct child is searched, though the recursion
        /// into it uses full traversal, and a child subtree without a token then yields null.
        /// </summary>
        private SyntaxNode GetTokenNodeHelper( bool first, bool traverseInteriorNodes = true )
        {
            if( this.IsTokenNode )
                return this;

            int length = this.ChildCount;
            if( first )
            {
                for( int i = 0; i < length; i++ )
                {
                    SyntaxNode childTerminalNode = this.GetChild( i ).GetTokenNodeHelper( first );
                    if( childTerminalNode != null )
                        return childTerminalNode;
                    if( !traverseInteriorNodes )
                        break;
                }
            }
            else
            {
                for( int i = length - 1; i >= 0; i-- )
                {
                    SyntaxNode childTerminalNode = this.GetChild( i ).GetTokenNodeHelper( first );
                    if( childTerminalNode != null )
                        return childTerminalNode;
                    if( !traverseInteriorNodes )
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// Computes the flattened children on first use and caches them for this wrapper; code that
        /// reads _directChildren calls this first or relies on Create having done so.
        /// </summary>
        private void VerifyDirectChildren()
        {
            if( _directChildren == null )
                _directChildren = this.CreateDirectChildren();
        }

        #endregion Private

        #endregion Methods

        /// <summary>
        /// Cursor over a node's flattened direct children in one direction, carrying the index and
        /// relative offset of the next child so it can be copied onto a stack and resumed later.
        /// </summary>
        private struct ChildEnumerationState
        {
            private SyntaxNode _current;
            private int _currentIndex;
            /// <summary>
            /// Going forward, the start offset of the next child; in reverse, its end offset.
            /// </summary>
            private int _currentRelativeOffset;
            /// <summary>
            /// Offset past which iteration stops: the node's length or the clipped span end going
            /// forward, 0 or the clipped span start in reverse.
            /// </summary>
            private int _endRelativeOffset;
            /// <summary>
            /// +1 going forward, -1 in reverse.
            /// </summary>
            private sbyte _increment;
            private SyntaxNode _node;
            private bool _reverse;
            /// <summary>
            /// One step past the last index in the iteration direction: the child count going
            /// forward, -1 in reverse.
            /// </summary>
            private int _stopIndex;

            /// <summary>
            /// Returns null when the node is a token, has no internal or flattened children, or
            /// when the span lies entirely outside the node; otherwise the state is positioned at
            /// the first child to yield.
            /// </summary>
            public static ChildEnumerationState? Create( SyntaxNode node, TextSpan? span, bool reverse )
            {
                NonTerminalSyntaxNode ntsn = node.NodeInternal as NonTerminalSyntaxNode;
                if( ntsn == null )
                    return null;

                // Checked on the internal node; the flattened count is checked again below through
                // lastIndex.
                if( ntsn.ChildCount == 0 )
                    return null;

                ChildEnumerationState result = new ChildEnumerationState();
                result._current = null;
                result._node = node;
                result._reverse = reverse;

                int childCount = node.ChildCount;
                node.VerifyDirectChildren();
                int lastIndex;
                if( reverse )
                {
                    result._currentIndex = childCount - 1;
                    result._currentRelativeOffset = node.Length;
                    lastIndex = 0;
                    result._endRelativeOffset = 0;
                    result._increment = -1;
                }
                else
                {
                    result._currentIndex = 0;
                    result._currentRelativeOffset = 0;
                    lastIndex = childCount - 1;
                    result._endRelativeOffset = node.Length;
                    result._increment = 1;
                }

                // With no flattened children, lastIndex is -1 going forward, or 0 against a count
                // of 0 in reverse, and both cases are rejected here.
                if( lastIndex < 0 || childCount <= lastIndex )
                    return null;
                result._stopIndex = lastIndex + result._increment;

                if( span.HasValue )
                {
                    // Clips the span to node-relative coordinates: for a node at 100 with length
                    // 50, span [120, 130) becomes 20 to 30, while [0, 10) gives 0 and -90 and is
                    // rejected below.
                    int spanStart = Math.Max( span.Value.Start - node.OverallOffset, 0 );
                    int spanEnd = Math.Min( span.Value.End - node.OverallOffset, node.Length );
                    if( spanEnd < spanStart )
                        return null;

                    // Reverse walks start from the child at the span end, forward walks from the
                    // child at the span start.
                    int index = ntsn.GetIndexOfRelativeOffset( reverse ? spanEnd : spanStart );

                    // As heuristic use the relative desired end (similar to detecting the stop index
                    // by comparing offsets with result._endRelativeOffset), however this may not be
                    // accurate (due to the variable width child nodes, such as ignored content).
                    // Therefore we check for the end while iterating through child nodes.
                    result._endRelativeOffset = reverse ? spanStart : spanEnd;

                    if( index < 0 || childCount <= index )
                        return null;

                    // The GetIndexOfRelativeOffset gives us the target index. If it does, compared
                    // to the current index, differ, adjust the current index to the target index
                    // and re-calculated the current relative offset.
                    if( index != result._currentIndex )
                    {
                        result._currentIndex = index;
                        // Recomputes the start offset by summing earlier children; in reverse the
                        // offset must point at the child's end, so its length is added.
                        result._currentRelativeOffset = node.GetRelativeOffsetOfDirectChild( result._currentIndex );
                        if( reverse )
                            result._currentRelativeOffset += node._directChildren[result._currentIndex].Length;
                    }
                }

                return result;
            }

            /// <summary>
            /// Stops at the stop index or once the running offset has passed the end offset. The
            /// comparison is strict, so a child starting exactly at the end offset going forward,
            /// or ending exactly at it in reverse, is still yielded: with lengths 4 and 6 and end
            /// offset 4, the child at 0 is yielded, then the one at 4.
            /// </summary>
            public bool MoveNext()
            {
                _current = null;

                if( _currentIndex == _stopIndex )
                    return false;

                if( _reverse )
                {
                    if( _currentRelativeOffset < _endRelativeOffset )
                        return false;
                }
                else
                {
                    if( _endRelativeOffset < _currentRelativeOffset )
                        return false;
                }

                SyntaxNodeInternal childInternal = _node._directChildren[_currentIndex];
                // In reverse the offset moves to the child's start before the wrapper is created;
                // going forward it advances only afterwards, so either way the child receives its
                // start offset.
                if( _reverse )
                    _currentRelativeOffset -= childInternal.Length;
                _current = _node.GetDirectChildNode( childInternal, _currentIndex, _currentRelativeOffset );
                if( !_reverse )
                    _currentRelativeOffset += childInternal.Length;
                _currentIndex += _increment;
                return true;
            }

            /// <summary>
            /// Meaningful only after MoveNext returned true; null otherwise.
            /// </summary>
            public SyntaxNode Current
            {
                get { return _current; }
            }
        }
	}
}
