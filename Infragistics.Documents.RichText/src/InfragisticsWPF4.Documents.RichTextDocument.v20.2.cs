using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.RichText
{
	internal struct InsertNodeRetrievalInfo
	{
		// This is the offset at which text will be inserted, relative to the parent node.
		// Example: if the parent is a paragraph, the the offset is relative to its content. It is NOT relative to all its text.
		internal int _nodeOffset;

		// This is used to ignore spans between paragraphs when counting offsets.
		internal int _adjustedDocumentOffset;

		// This is used to count the offset for the relative paragraph regardless of change tracking spans (which are inserted when track changes are enabled).
		internal int _changeTrackingDocumentOffset;

		// This is the original offset 
		internal readonly int _documentOffset;

		internal readonly bool _emulateTypingWithNoSelection;
		internal readonly bool _addEmptyParagraphIfOffsetAfterDoc;
		internal InsertTextOptions _insertTextOptions;

		internal InsertNodeRetrievalInfo( int documentOffset,
			bool emulateTypingWithNoSelection,
			bool addEmptyParagraphIfOffsetAfterDoc,
			InsertTextOptions insertTextOptions = null )
		{
			this._emulateTypingWithNoSelection = emulateTypingWithNoSelection;
			this._addEmptyParagraphIfOffsetAfterDoc = addEmptyParagraphIfOffsetAfterDoc;
			this._insertTextOptions = insertTextOptions;

			// All four offsets start equal. The adjusted ones then move independently while
			// _documentOffset keeps the requested value.
			this._nodeOffset = this._adjustedDocumentOffset = this._changeTrackingDocumentOffset = this._documentOffset = documentOffset;
		}

		internal void SetOffsetsToAdjusted( int newAdjustedDocumentOffset )
		{
			// _documentOffset is readonly and keeps the original offset. Only the working offsets
			// are reset.
			this._nodeOffset = this._changeTrackingDocumentOffset = this._adjustedDocumentOffset = newAdjustedDocumentOffset;
		}
	}

	internal class InsertTextOptions
	{
		internal CharacterSettings _settings;
		internal string _styleId;

		internal CharacterSettings GetSettingsHelper()
		{
			// Settings marked for cloning are copied on first access and then kept, so the
			// caller's instance is never modified through these options.
			if ( this._cloneSettings && this._settings != null )
			{
				this._settings = (CharacterSettings)this._settings.Clone();
				this._cloneSettings = false;
			}
			return this._settings; 
		}

		internal bool _mergeWithExistingSettings = true;
		internal bool _cloneSettings;
		
	}

	/// <summary>
	/// Base for collecting a document's plain text. It tracks the total length appended and the
	/// node the last text came from.
	/// </summary>
	internal abstract class TextConsumer
	{
		protected int _totalTextLength;
		protected NodeBase _lastAppendNode;

		internal readonly PlainTextFormatOptions _formatOptions;
		
		internal TextConsumer( PlainTextFormatOptions formatOptions = null )
		{
			this._formatOptions = formatOptions ?? PlainTextFormatOptions.Default;
		}

		DocumentSpan? _documentSpanOfInterest;
		RichTextDocument _documentSpanOfInterest_Doc;

		internal void InitializeSpan( RichTextDocument document, DocumentSpan span )
		{
			// DocumentSpan.All leaves the span unset, and that means the whole document is of
			// interest. Once set, the span is never cleared by a later call.
			if ( DocumentSpan.All != span )
				this._documentSpanOfInterest = span;

			this._documentSpanOfInterest_Doc = document;

			// A restricted span needs a document so node spans can be worked out. The check runs
			// only in that case.
			if ( this._documentSpanOfInterest != null )
				CoreUtilities.ValidateNotNull( this._documentSpanOfInterest_Doc );
		}

		internal IEnumerable<NodeBase> GetChildNodesOfInterest( NodeBase parent )
		{
			NodeCollection childNodes = parent.ChildNodes;
			// With no span restriction, the child collection is returned as it is, and it may be
			// null.
			if ( childNodes != null && this._documentSpanOfInterest != null )
				return NodeUtils.GetChildNodesIntersectingSpan<NodeBase>( this._documentSpanOfInterest_Doc, parent, this._documentSpanOfInterest.Value, false );
			return childNodes;
		}

		internal DocumentSpan? GetNodePortionOfInterest( NodeBase n )
		{
			DocumentSpan? span = null;

			// A null result means the whole node is of interest.
			if ( this._documentSpanOfInterest == null )
				return span;

			span = NodeUtils.GetRelativePortion( n, this._documentSpanOfInterest.Value );
			// A node outside the span of interest gets an empty span at 0, not null, so callers
			// can tell "nothing" apart from "everything".
			return span != null ? span : new DocumentSpan( 0, 0 );
		}

		/// <summary>
		/// _lastAppendNode is updated even for empty strings. BreakEncountered compares against it,
		/// so an empty append still moves the reference node.
		/// </summary>
		internal virtual void Append( string s, NodeBase associatedNode, int associatedNodeOffset=-1 )
		{
			this.AppendOverride( s );
			this._totalTextLength += s.Length;

			this._lastAppendNode = associatedNode;
		}

		internal int TotalTextLength
		{
			get { return this._totalTextLength; }
		}

		internal NodeBase LastAppendNode
		{
			get { return this._lastAppendNode; }
		}

		internal ParagraphNode LastAppendParagraphNode
		{
			// This throws a NullReferenceException if nothing has been appended yet.
			get { return this._lastAppendNode.GetAncestorNode<ParagraphNode>(); }
		}

		protected abstract void AppendOverride( string s );
	}

	internal class StringBuilderTextConsumer : TextConsumer
	{
		internal readonly System.Text.StringBuilder _sb;
		internal StringBuilderTextConsumer( System.Text.StringBuilder sb = null, PlainTextFormatOptions formatOptions = null )
			: base( formatOptions )
		{
			this._sb = sb ?? new System.Text.StringBuilder();
		}

		protected override void AppendOverride( string s )
		{
			this._sb.Append( s );
		}
	}

	internal class DelegateTextConsumer : TextConsumer
	{
		private readonly Action<string> _append;

		internal DelegateTextConsumer( Action<string> append, PlainTextFormatOptions formatOptions = null )
			: base( formatOptions )
		{
			CoreUtilities.ValidateNotNull( append );
			this._append = append;
		}

		protected override void AppendOverride( string s )
		{
			this._append( s );
		}
	}

	internal class FindTextConsumer : StringBuilderTextConsumer
	{
		/// <summary>
		/// Searches a document's plain text with a regular expression and reports each match as a
		/// document span together with the matched text.
		/// </summary>
		System.Text.RegularExpressions.Regex _rx;
		Action<DocumentSpan, string> _matchCallback;
		bool _done;
		bool _allowOverlappingMatches;

		internal FindTextConsumer( System.Text.RegularExpressions.Regex regex, Action<DocumentSpan, string> matchCallback, bool allowOverlappingMatches )
			: base( formatOptions: CreateFormatOptions() )
		{
			CoreUtilities.ValidateNotNull( regex );
			this._rx = regex;
			this._matchCallback = matchCallback;
			this._allowOverlappingMatches = allowOverlappingMatches;
		}

		private static PlainTextFormatOptions CreateFormatOptions()
		{
			// Newlines are a single "\n", so each newline takes up exactly one character in the
			// text the offsets are computed from.
			return new PlainTextFormatOptions() { NewLineText = "\n" };
		}

		/// <summary>
		/// This returns true when the text for nextNode cannot join the pending text. That happens
		/// when nextNode is a block or an image, or when it does not begin exactly where the last
		/// appended node ended.
		/// </summary>
		private bool BreakEncountered( NodeBase nextNode, out bool dontProcessNextNodeText )
		{
			dontProcessNextNodeText = false;
			NodeBase lastNode = this._lastAppendNode;

			// Repeated appends for the same node never count as a break.
			if ( lastNode != nextNode )
			{
				// If there was a break we'll process the match text we record, but the next node
				// will just update the _lastUsedNode below so that the next call to this function
				// will have the node being appended for this iteration of the caller's for loop.
				if ( nextNode is BlockNode || nextNode is ImageNode )
				{
					// The text of a block or image node is never buffered. Append still leaves the
					// node recorded so the next comparison is made against it.
					dontProcessNextNodeText = true;
					return true;
				}

				// There can also be a break outside of the above case. For example, the TableNode 
				// for the first table in a tracked change test doc is a TableNode, but the node just
				// before it will be a paragraph node. So we'll compare document offsets to see if 
				// they are adjacent or not.
				if ( lastNode != null && lastNode.GetNextSibling() != nextNode )
				{
					DocumentSpan curSpan = lastNode.GetDocumentSpan();
					DocumentSpan nextSpan = nextNode.GetDocumentSpan();
					// For example, a last node spanning 10 to 15 followed by a node starting at 15
					// is contiguous. If the next node starts at 17, that is a break.
					if ( curSpan.End != nextSpan.Start )
						return true;
				}
			}

			return false;
		}

		internal void ProcessPendingText()
		{
			if ( this._sb.Length > 0 )
			{
				// Text is searched only when a break is seen or when a caller flushes it. A match
				// can therefore never span a block node, an image node, or a gap in document
				// offsets.
				string s = this._sb.ToString();

				// The buffer is emptied before matches are reported, so text appended later starts
				// a fresh segment and is never searched twice.
				this._sb.Clear();

				// The starting offset is copied before any matches are reported. Append resets the
				// field only after this method returns.
				int sbStartingDocumentOffset = this._sbStartingDocumentOffset;
				// We'll allow overlapping matches if necessary.
				if ( this._allowOverlappingMatches )
				{
					int startAt = 0;
					int textLen = s.Length;

					// Stop sets _done, which ends the scan between matches. Matches after that
					// point are dropped.
					while ( startAt < textLen && !this._done )
					{
						var match = _rx.Match( s, startAt );
						if ( !match.Success )
							break;

						// Match indexes are relative to the buffered text. They become document
						// offsets by adding the offset recorded for the first appended chunk. For
						// example, a start offset of 120 and a match index of 5 give a span
						// starting at 125.
						this.ProcessMatch( new DocumentSpan( sbStartingDocumentOffset + match.Index, match.Length ), match.Value );
						// Stepping one past the start of the last match, not past its end, lets
						// the next search find a match that overlaps it. For example, with pattern
						// "aa" on "aaa", matches are found at 0 and at 1. The loop always advances
						// by at least one, so an empty match cannot make it repeat forever.
						startAt = 1 + match.Index;
					}
				}
				else
				{
					// Without overlapping, Regex.Matches scans left to right and resumes after
					// each match's end, so "aa" on "aaa" yields only the match at 0.
					var matches = _rx.Matches( s );
					int matchCount = matches != null ? matches.Count : 0;
					if ( matchCount > 0 )
					{
						// The same _done check applies here. A callback that calls Stop prevents
						// any later matches in this segment from being reported.
						for ( int i = 0; i < matchCount && !this._done; i++ )
						{
							var match = matches[i];
							this.ProcessMatch( new DocumentSpan( sbStartingDocumentOffset + match.Index, match.Length ), match.Value );
						}
					}
				}
			}
		}

		private void ProcessMatch( DocumentSpan span, string foundText )
		{
			this._matchCallback( span, foundText );
		}

		int _sbStartingDocumentOffset = -1;
		internal override void Append( string s, NodeBase associatedNode, int associatedNodeOffset)
		{
			if ( this._done )
			{
				return;
			}

			bool dontProcessNextNodeText;
			// If there was a break we'll process the match text we record, but the next node
			// will just update the _lastUsedNode below so that the next call to this function
			// will have the node being appended for this iteration of the caller's for loop.
			if ( this.BreakEncountered( associatedNode, out dontProcessNextNodeText ) )
			{
				this.ProcessPendingText();
				// A value of -1 marks the buffer as having no start offset, so the next non-empty
				// append records a new one.
				this._sbStartingDocumentOffset = -1; 
			}

			// The node is recorded here, but its text is neither buffered
			// nor counted in TotalTextLength.
			if ( dontProcessNextNodeText )
			{
				this._lastAppendNode = associatedNode;
				return;
			}

			// Only keep track of the first document offset associated with the text being appended to the string builder.
			if ( this._sbStartingDocumentOffset < 0 && !string.IsNullOrEmpty( s ) )
			{
				this._sbStartingDocumentOffset = associatedNode.GetDocumentOffset();
				// A negative associatedNodeOffset means the text begins at the node's own offset.
				// A negative document offset is left as it is.
				if ( this._sbStartingDocumentOffset >= 0 && associatedNodeOffset >= 0 )
					this._sbStartingDocumentOffset += associatedNodeOffset;
			}

			base.Append( s, associatedNode, associatedNodeOffset );
		}

		internal void Stop()
		{
			this._done = true;
		}
	}

	internal class NodeSpanCache
	{
		private readonly Dictionary<NodeBase, DocumentSpan> _spans = new Dictionary<NodeBase, DocumentSpan>();
		private RichTextDocument _doc;

		internal NodeSpanCache( RichTextDocument doc )
		{
			this._doc = doc;
		}

		internal void CacheSpans( IEnumerable<NodeBase> nodes )
		{
			nodes.PerformOnAll( i => this.CacheSpan( i ) );
		}

		internal void CacheSpan( NodeBase n )
		{
			this.GetCachedSpan( n );
		}

		internal DocumentSpan GetCachedSpan( NodeBase n )
		{
			DocumentSpan span;
			// Each node's span is computed at most once per cache. A span cached earlier is
			// returned even if the document changes afterwards.
			if ( !this._spans.TryGetValue( n, out span ) )
				this._spans[n] = span = this._doc.GetNodeSpan( n );
			return span;
		}
	}

	/// <summary>
	/// Used to enumerate a node tree in a depth first manner that allows for filtering the current/returned IP
	/// and also controlling the navigation down a tree path.
	/// </summary>
	internal class NodeEnumerable : IEnumerable<NodeBase>
	{
		private readonly NodeBase _tree;
		private readonly Func<NodeBase, bool> _traverseDescendants;
		private readonly NodeBase _startAtPathLeafNode;
		private readonly NodeBase _stopAtPathLeafNode;
		private readonly Func<NodeBase, bool> _filter;

		/// <summary>
		/// Initializes a new instance of <see cref="NodeEnumerable"/>
		/// </summary>
		/// <param name="tree">The tree to traverse.</param>
		/// <param name="traverseDescendants">When specified this delegate allows for controlling whether a node's children should be traversed or not.</param>
		/// <param name="startAtPathLeafNode">When specified the traversal of nodes will start from the current node and we will skip everything up to that point as long as it is a descendant of the current node.</param>
		/// <param name="filter">When specified this delegate allows for only returning certain nodes in the enumeration and skipping others.</param>
		/// <param name="stopAtPathLeafNode">When specified the traversal of nodes will stop when we encounter this node as long as it is a descendant of the current node.</param>
		/// <remarks>
		/// <para class="body">
		/// The <paramref name="startAtPathLeafNode"/> specifies a node that is used to start the enumeration from and it effectively
		/// restarts the enumeration from the node we encounter and includes its descendants as part of the enumeration as well as any following nodes.
		/// </para>
		/// <para class="body">
		/// The <paramref name="stopAtPathLeafNode"/> specifies a node that is used to stop the enumeration at.  When we specify this and we actually encounter
		/// the node specified we no longer include any of its descendants, nor any other nodes that follow it once we pop back up the tree.
		/// </para>
		/// <para class="body">
		/// <paramref name="traverseDescendants"/> allows for skipping entire branches of the tree by simpling returning false to prevent a sub tree from being enumerated.
		/// </para>
		/// <para class="body">
		/// To enumerate only certain nodes in a tree the <paramref name="filter"/> delegate can be specified.  If this delegate is specified the <see cref="Enumerator.Current"/>
		/// property will never return a node that the filter delegate deems not to be an item of interest.  The enumeration however still includes the node as
		/// part of its enumeration.  For example, if a tree is <c>root-&gt;paragraph1-&gt;{runA, runB}-&gt;paragraph2-&gt;{runC, runD}</c>, and only run nodes are interesting the enumeration for
		/// this tree would be <c>runA, runB, runC, runD</c> (not null either).
		/// </para>
		/// </remarks>
		internal NodeEnumerable( NodeBase tree,
			Func<NodeBase, bool> traverseDescendants = null,
			NodeBase startAtPathLeafNode = null,
			NodeBase stopAtPathLeafNode = null,
			Func<NodeBase, bool> filter = null )
		{
			this._tree = tree;
			this._traverseDescendants = traverseDescendants;

			this._startAtPathLeafNode = startAtPathLeafNode;
			this._stopAtPathLeafNode = stopAtPathLeafNode;
			this._filter = filter;
		}

		public IEnumerator<NodeBase> GetEnumerator()
		{
			return new Enumerator( this );
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		/// <summary>
		/// The enumerator class which is used to iterate the collection.
		/// </summary>
		internal class Enumerator : IEnumerator<NodeBase>
		{
			private readonly NodeBase _tree;
			private readonly Func<NodeBase, bool> _traverseDescendants;
			private readonly Func<NodeBase, bool> _filter;

			private Stack<IEnumerator<NodeBase>> _ancestors;
			private IEnumerator<NodeBase> _currentEnumerator;
			private NodeBase _current;

			private NodeBase[] _startAtPath;
			private NodeBase[] _stopAtPath;

			/// <summary>
			/// Initializes a new instance of <see cref="NodeEnumerable.Enumerator"/>.
			/// </summary>
			internal Enumerator( NodeEnumerable enumerable )
			{
				this._tree = enumerable._tree;

				this._traverseDescendants = enumerable._traverseDescendants;
				this._filter = enumerable._filter;

				this.InitializeStartPath( enumerable._startAtPathLeafNode );
				this.InitializeStopPath( enumerable._stopAtPathLeafNode );
			}

			/// <inheritdoc />
			public NodeBase Current
			{
				get { return this._current; }
			}

			/// <inheritdoc />
			object System.Collections.IEnumerator.Current
			{
				get { return this.Current; }
			}

			/// <inheritdoc />
			public void Dispose()
			{
				// Dispose resets the enumerator, so it starts again from the root if it is
				// enumerated after disposal.
				this.Reset();
			}

			private void InitializeStartPath( NodeBase pathLeaf )
			{
				var path = NodeUtils.GetPathToRoot( this._tree, pathLeaf );
				// A null path disables start-at navigation. This happens when the leaf is null or
				// not under the tree.
				this._startAtPath = path.HasItems() ? path.ToArray() : null;
			}

			private void InitializeStopPath( NodeBase pathLeaf )
			{
				var path = NodeUtils.GetPathToRoot( this._tree, pathLeaf );
				this._stopAtPath = path.HasItems() ? path.ToArray() : null;
			}

			/// <summary>
			/// The path array is indexed by depth, and depth equals the number of enumerators on
			/// the ancestor stack minus one. A depth beyond the path gives null.
			/// </summary>
			private NodeBase GetNodeFromListHelper( NodeBase[] list, bool nullOutIfFound )
			{
				int count = this._ancestors.Count;
				int i = count - 1;

				var n = (i < 0 || i >= list.Length) ? null : list[i];

				// NOTE: We set this to null after we get it, otherwise we might restart navigation every time we revisit this node's descendants.
				//
				if ( n != null && nullOutIfFound )
					list[i] = null;
				return n;
			}

			private void PushChildNodesEnumerator()
			{
				// Reaching the stop node at the current depth causes its children to be skipped.
				if ( this._stopAtPath != null && this._current == this.GetNodeFromListHelper( this._stopAtPath, false ) )
				{
					int childRootCount = 0;
					// Every live ancestor enumerator down to the first null is dropped and
					// replaced with nulls. When MoveNext pops back up, it finds nothing left to
					// advance, so no following nodes are returned. The stack depth stays the same
					// so the depth-based path indexing remains correct.
					while ( this._ancestors.Count > 0 && this._ancestors.Peek() != null )
					{
						this._ancestors.Pop();
						childRootCount++;
					}

					// Push nulls back onto the stack for the minimun amount of levels.
					// Noting that we will perform the skip count back in the MoveNext method.
					for ( int i = 0; i < childRootCount; i++ )
						this._ancestors.Push( null );

					this._currentEnumerator = null;
					return;
				}

				if ( this._current.HasChildNodes )
				{
					// The parent's enumerator is pushed first so that the stack depth matches this
					// node's depth when the start path is looked up next.
					this._ancestors.Push( this._currentEnumerator );

					// Looking up the start child clears that path entry even when descendants are
					// not traversed.
					var startAtChildAncestor = this._startAtPath != null ? this.GetNodeFromListHelper( this._startAtPath, true ) : null;
					if ( this._traverseDescendants == null || this._traverseDescendants( this._current ) )
						this._currentEnumerator = startAtChildAncestor != null ? this._current.ChildNodes.GetEnumeratorStartingAt( startAtChildAncestor ) : this._current.ChildNodes.GetEnumerator();
					else
					{
						// A branch that is not traversed restores the sibling enumerator. A start
						// path that pointed into that branch is dropped entirely, because it can
						// no longer be reached.
						this._currentEnumerator = this._ancestors.Pop();
						if ( startAtChildAncestor != null )
							this._startAtPath = null;
					}
				}
			}

			/// <inheritdoc />
			public bool MoveNext()
			{
				while ( true )
				{
					// If we can still move to the next sibling we don't have to check the child nodes.
					//
					if ( this._currentEnumerator != null && this._currentEnumerator.MoveNext() )
					{
						this._current = this._currentEnumerator.Current;
						this.PushChildNodesEnumerator();

						// If there's no filtering then we're done.
						if ( this._filter == null )
						{
							return true;
						}
						// If there IS filtering, and the current node is of interest then also we are done, 
						// otherwise we'll loop back around to try and advance if we can.
						//
						else if ( this._filter( this._current ) )
						{
							return true; 
						}
					}

					// The first call returns the root itself, unfiltered, and sets up its
					// children. Later calls walk the children depth-first.
					if ( this._ancestors == null )
					{
						this._ancestors = new Stack<IEnumerator<NodeBase>>();

						// The root is returned without going through the filter.
						this._current = this._tree;
						this.PushChildNodesEnumerator();
						return true;
					}
					else if ( this._ancestors.Count == 0 )
						return false;

					// When a level is exhausted, the walk resumes with the parent's sibling
					// enumerator. A null popped here skips that level at once.
					this._currentEnumerator = this._ancestors.Pop();
				}
			}

			/// <inheritdoc />
			public void Reset()
			{
				// Clearing the ancestor stack makes the next MoveNext start again at the root.
				// Start and stop path entries that were already consumed are not restored.
				this._ancestors = null;
				this._currentEnumerator = null;
				this._current = null;
			}
		}
	}

	/// <summary>
	/// Applies the properties of a <see cref="BlockSettings"/> instance to the specified node.
	/// </summary>
	internal class ApplySettingsHelper
	{
		internal readonly RichTextObjectBase _source;

		private RichTextObjectBase.StorageProps.Info _propsInfo;
		private IRichTextPropInfo[] _nonDefaultProps;
		private ApplySettingsHelper[] _subObjProps;
		private StoragePropsInfo.PropInfo _parentProp;
		private bool _isClearingValue;

		internal ApplySettingsHelper( RichTextObjectBase source, StoragePropsInfo.PropInfo nonDefaultPropOverride = null, bool cloneSourceObject = true )
		{
			// By default the source is cloned, so later changes to the caller's object do not
			// alter what is applied.
			this._source = cloneSourceObject ? source.Clone() : source;

			this._propsInfo = this._source.PropsInfo;

			// First calculate the properties that are not on the settings but are explicitly set on this settings object because they aren't their default values.
			var nonDefaultProps = this.GetNonDefaultProps( this._propsInfo._nonSettingsPropIds, nonDefaultPropOverride ).Select( i => (IRichTextPropInfo)i ).ToList();

			var connls = new List<ApplySettingsHelper>();

			// After we get them we'll compute the child helpers.
			//
			foreach ( var index in this.GetNonDefaultProps( this._propsInfo._SettingsPropIds, nonDefaultPropOverride ) )
			{
				var s = (RichTextObjectBase)index.GetValue( this._source, this._propsInfo._defaultStorage );
				// A sub-object left null, or the property explicitly being cleared, is copied as a
				// whole value rather than merged property by property.
				if ( s == null || nonDefaultPropOverride == index ) 
				{
					// NOTE: We only set the property we are clearing via this code mechanism
					// as everything else will get cleared when the parent property is cleared.
					// Ideally we'd like to see something like a true UnsetValue, and only use that rather than simply using the true default value,uto
					// distinguish between things like setting a property tin a paragraph to its default vs setting it intentionally as an override.
					// 
					if ( nonDefaultPropOverride == index )
						nonDefaultProps.Add( (IRichTextPropInfo)nonDefaultPropOverride );
					continue;
				}

				// Child helpers work on the source's own sub-objects without cloning, because the
				// root already owns a clone.
				var h = new ApplySettingsHelper( s, nonDefaultPropOverride, false ) { _parentProp = index };

				// If this helper is going to be a noop, then skip it.
				//
				if ( h._nonDefaultProps.HasItems() || h._subObjProps.HasItems() )
					connls.Add( h );
			}

			if ( nonDefaultProps.Count > 0 )
				this._nonDefaultProps = nonDefaultProps.ToArray();

			if ( connls.Count > 0 )
				this._subObjProps = connls.ToArray();
		}

		internal static ApplySettingsHelper CreateHelper<TRichTextObject, TValue>( string propertyPath, TValue leafValue, out string error )
			where TRichTextObject : RichTextObjectBase, new()
		{
			// We are going to temporarily create an instance to simplify how we validate the propertyPath passed-in and we will
			// then return the final RichTextObjectBase such that it contains only the properties that are changed and nothing more.
			//
			var settingsTemp = new TRichTextObject();
			var propResult = NodeUtils.SetPathValue( settingsTemp, propertyPath, leafValue, out error );
			if ( error == null )
			{
				var helper = new ApplySettingsHelper( settingsTemp, propResult );

				// When the user wants to clear a value we want to remove the existing setting, which we will not see because
				// the default values (which are what the ApplySettingsHelper does, to create an implicit force).
				// 
				// This means that we will actually clear the sub helper up the chain because of how the helper pre-loads the default value as if it was to be applied.
				//
				// So we need to take the root node and clear the existing value which will not only apply the correct behavior when clearing the last sub helper, but also
				// the parent sub helpers, noting that the important thing is that the value be cleared no matter what,  Setting such a value to its default may not accomplish
				// the required behavior because any property which has no explicit setting will implicitly receive its parent's value as substitute for its own default.
				//
				// So setting a property to its default will actually still leave in place a settings hierachy.  This should only matter for code like TextInfo where
				// if there is no value explicitly set, the TextInfo will return nothing.
				//
				if ( leafValue == null )
					SetIsClearingValueRecursive( helper );
				return helper;
			}
			return null;
		}

		private static void SetIsClearingValueRecursive( ApplySettingsHelper i ) 
		{
			i._isClearingValue = true;
			i._subObjProps.PerformOnAll(SetIsClearingValueRecursive); 
		}

		private IEnumerable<StoragePropsInfo.PropInfo> GetNonDefaultProps( int[] props, StoragePropsInfo.PropInfo nonDefaultPropOverride )
		{
			return props.Select( i => new
			{
				i,
				p = this._propsInfo.Props[i]
			} ).Where( a => !a.p.IsDefaultValue( this._source, this._propsInfo._defaultStorage ) || a.p == nonDefaultPropOverride ).Select( a => a.p );
		}

		/// <summary>
		/// Applies the properties of this flavor of block settings to the specified block settings object.
		/// </summary>
		/// <param name="settings">The block settings to apply the property values to.</param>
		/// <param name="cloneIfMultipleOwners">If true and the settings is owned by multiple objects, then settings is cloned and the cloned instance is returned.</param>
		internal TSettings ApplyToSettingsHelper<TSettings>( TSettings settings, bool cloneIfMultipleOwners = true ) where TSettings : RichTextObjectBase
		{
			// With no existing settings, the helper's own source copy is returned, not a clone of
			// it. That object therefore becomes shared with the caller.
			if ( settings == null )
				return (TSettings)this._source;

			// Shared or sealed settings are never changed in place. A modified clone is returned
			// instead.
			if ( settings.HasMultipleOwners || settings.IsSealed )
			{
				settings = (TSettings)settings.Clone();
				this.ApplyTo( settings );
				return settings;
			}

			this.ApplyTo( settings );
			return settings;
		}

		internal void ApplyTo( RichTextObjectBase dest )
		{
			if ( this._nonDefaultProps != null )
			{
				for ( int i = 0; i < this._nonDefaultProps.Length; i++ )
					this._nonDefaultProps[i].CopyValueWithNotifications( this._source, dest );
			}

			if ( this._subObjProps != null )
			{
				for ( int i = 0; i < this._subObjProps.Length; i++ )
				{
					var p = this._subObjProps[i];
					var pPropInfo = p._parentProp;
					var currObj = (RichTextObjectBase)( (IFieldValueAccessor)pPropInfo ).GetValue( dest );
					object valueToSet = null;
					bool shouldSetValue = false;

					// A missing destination sub-object gets this helper's source instance itself,
					// unless a value is being cleared.
					if ( currObj == null )
					{
						if ( !this._isClearingValue )
						{
							valueToSet = p._source;
							shouldSetValue = true;
						}
					}
					else
					{
						// A shared or sealed sub-object is cloned before it is changed, and the
						// clone is stored back on dest. An unshared one is changed in place and
						// not set again.
						var makeClone = currObj.HasMultipleOwners || currObj.IsSealed;
						if ( makeClone )
							currObj = currObj.Clone();

						p.ApplyTo( currObj );

						if ( makeClone )
						{
							valueToSet = currObj;
							shouldSetValue = true;
						}
					}

					if ( shouldSetValue )
						( (IRichTextPropInfo)pPropInfo ).SetValueWithNotifications( dest, valueToSet );
				}
			}
		}
	}

	internal class GetCommonSettingsHelper
	{
		internal readonly RichTextObjectBase _dest;

		private RichTextObjectBase.StorageProps.Info _propsInfo;
		/// <summary>
		/// The bit masks hold one bit per property, so at most 64 properties per level can be
		/// tracked.
		/// </summary>
		const bool _ignoreDefaultValues = false;
		private ulong _nonConflictingProps;
		private ulong _unsetProps;
		private StoragePropsInfo.PropInfo[] _nonSubObjProps;
		private StoragePropsInfo.PropInfo[] _subObjProps;
		private GetCommonSettingsHelper[] _subObjHelpers;
		private ulong _subObjHelpers_doneFlags;

		internal GetCommonSettingsHelper( RichTextObjectBase dest )
		{
			this._dest = dest;

			this._propsInfo = dest.PropsInfo;

			this._nonSubObjProps = this._propsInfo._nonSettingsPropIds.Select( i => this._propsInfo.Props[i] ).ToArray();
			this._subObjProps = this._propsInfo._SettingsPropIds.Select( i => this._propsInfo.Props[i] ).ToArray();

			this._subObjHelpers = new GetCommonSettingsHelper[this._subObjProps.Length];

			// Mark all the properties as unset until we process the items in the collection.
			for ( int i = 0; i < this._nonSubObjProps.Length; i++ )
				this._unsetProps |= ( 1UL << i );

			// Mark all the nonsub object props as being conflict free until we find otherwise (i.e. that
			// they are set to different non-default values)
			this._nonConflictingProps = this._unsetProps;
		}

		internal void Process( RichTextObjectBase item )
		{
			if ( item == null )
				return;

			RichTextObjectBase.StorageProps.DefaultStorage defaultStorage = this._propsInfo._defaultStorage;

			// Only bother evaluating the properties that are still conflict free.
			//
			if ( this._nonConflictingProps != 0 )
			{
				var nonSubProps = this._nonSubObjProps;
				for ( int i = 0; i < nonSubProps.Length; i++ )
				{
					ulong flag = ( 1UL << i );
					if ( ( this._nonConflictingProps & flag ) != 0 )
					{
						var p = nonSubProps[i];
						if ( ( this._unsetProps & flag ) != 0 )
						{
							// The first item seen supplies the value for each property.
							p.CopyValue( item, defaultStorage, this._dest, defaultStorage );
							this._unsetProps &= ~flag;
						}
						else if ( !( (IRichTextPropInfo)p ).AreValuesEqual( this._dest, item ) )
						{
							( (IFieldValueAccessor)p ).SetValue( this._dest, p._defaultValue );
							this._nonConflictingProps &= ~flag;
						}
					}
				}
			}

			var subObjProps = this._subObjProps;
			if ( subObjProps != null )
			{
				for ( int i = 0; i < subObjProps.Length; i++ )
				{
					var p = (IFieldValueAccessor)subObjProps[i];
					var subObjVal = (RichTextObjectBase)p.GetValue( item );

					ulong flag = ( 1UL << i );

					// If any item lacks a sub-object, dest's sub-object becomes null for good, and
					// later items skip that property.
					if ( subObjVal == null )
					{
						this._subObjHelpers_doneFlags |= flag;
						p.SetValue( this._dest, null );
						continue;
					}

					if ( 0 != ( this._subObjHelpers_doneFlags & flag ) )
						continue;

					var helper = this._subObjHelpers[i];
					if ( helper == null )
					{
						var dest = (RichTextObjectBase)p.GetValue( this._dest );
						// A missing destination sub-object is created once. Its helper then
						// collects the common values on the next levels down.
						if ( dest == null )
							p.SetValue( this._dest, dest = subObjVal.PropsInfo.CreateNew() );
						this._subObjHelpers[i] = helper = new GetCommonSettingsHelper( dest );
					}

					helper.Process( subObjVal );
				}
			}
		}
	}

	internal class SetPathValueHelper<TValue>
	{
		private int[] _props;
		private RichTextObjectBase.StorageProps.Info[] _propOwners;
		internal string _error;
		private TValue _value;

		internal static SetPathValueHelper<TValue> CreateHelper( RichTextObjectBase richTextObject, string path, TValue value, out string error )
		{
			var helper = new SetPathValueHelper<TValue>();
			helper._value = value;

			helper.Initialize( richTextObject, path );
			error = helper._error;

			if ( error != null )
				return null;

			return helper;
		}

		private void Initialize( RichTextObjectBase richTextObject, string path )
		{
			// String.Split always returns at least one element, so an empty path gives a single
			// empty name. That name then fails the lookup below.
			string[] pathCompoments = path.Split( '.' );
			if ( pathCompoments.Length == 0 )
			{
				this._error = string.Format( "Invalid property path {0}.", path );
				return;
			}

			this._props = new int[pathCompoments.Length];
			this._propOwners = new RichTextObjectBase.StorageProps.Info[pathCompoments.Length];

			Type targetType = richTextObject.GetType();
			var richTextObjectPropsInfo = richTextObject.PropsInfo;

			for ( int i = 0; i < pathCompoments.Length; i++ )
			{
				string propName = pathCompoments[i];
				var pi = richTextObjectPropsInfo.GetPropInfoFromName( propName );
				if ( pi == null )
				{
					this._error = string.Format( "Invalid property path {0}. {1} is not a valid property of {2}.", path, propName, targetType.FullName );
					return;
				}

				// Move to the next level if applicable, beging sure that it returns a type that can be modified within an object graph (i.e. RichTextObjectBase).
				var piPropInfo = RichTextObjectBase.StorageProps.Info.GetPropsInfo( pi._type );
				if ( piPropInfo == null )
				{
					// If we are not on the last one ...
					if ( i < pathCompoments.Length - 1 )
					{
						// We can't continue navigating the object graph.
						bool isStruct = CoreUtilities.GetUnderlyingType(pi._type).IsValueType;
						this._error = string.Format( "{0} type returned by the {1} property in the {2} property path is {3} type and therefore you cannot set a property into it.", pi._type, pi._name, path, isStruct ? "a structure" : "an immutable" );
						return;
					}
				}

				// NOTE: For simplicity we only store the required type information we need for the navigation itself, but nothing more.
				// 
				this._propOwners[i] = richTextObjectPropsInfo;

				this._props[i] = pi._key;

				// Before drilling into the object graph we need to verify everything is good from top to bottom.
				// Otherwise we have errors that may cause exceptions or other situations that we can't predict or normalize in this class.
				if ( i == pathCompoments.Length - 1 ) 
				{
					// IsInstanceOfType returns false for null, so a null leaf value fails
					// validation here.
					if ( !pi._type.IsInstanceOfType( this._value ) )
					{
						this._error = string.Format( "{0} is not a valid value type for the property identified by {1} path.", GetValueNameHelper( this._value ), path );
						return;
					}
				}

				targetType = pi._type;
				richTextObjectPropsInfo = piPropInfo;
			}
		}

		private static string GetValueNameHelper( object obj )
		{
			return ( obj == null ? "{null}" : obj.GetType().Name );
		}

		internal void SetValue( RichTextObjectBase target, bool withPropertyNotifications = true )
		{
			RichTextObjectBase current = target;
			var props = this._props;
			var propOwners = this._propOwners;

			for ( int i = 0; i < props.Length; i++ )
			{
				int key = props[i];
				var owner = propOwners[i];

				// The value is set only on the last segment. Earlier segments are navigated
				// through.
				if ( i == props.Length - 1 )
				{
					owner.SetValue( current, key, this._value, withPropertyNotifications );
				}
				else
				{
					var nextTarget = owner.GetValue<RichTextObjectBase>( current, key );
					if ( nextTarget == null )
					{
						// If any settings are null when we go to traverse the hierarchy we need to allocate them,
						// so that we can set the value at the end.
						nextTarget = propOwners[i + 1].CreateNew();
						owner.SetValue( current, key, nextTarget, withPropertyNotifications );
					}
					current = nextTarget;
				}
			}
		}
	}
}

namespace Infragistics.Documents.RichText
{
	public abstract class NodeVisitor
	{
		/// <summary>
		/// Visits the specified node.
		/// </summary>
		/// <param name="node">The node to visit.</param>
		protected virtual void DefaultVisit( NodeBase node )
		{
			// do nothing - implementers should override this method if they want to know about every node
		}

		/// <summary>
		/// Visit a body node
		/// </summary>
		/// <param name="node">The <see cref="DocumentBodyNode"/></param>
		public virtual void VisitBodyNode( DocumentBodyNode node )
		{
			this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a break node
		/// </summary>
		/// <param name="node">The <see cref="BreakNode"/></param>
		public virtual void VisitBreakNode( BreakNode node )
		{
			this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a table cell node
		/// </summary>
		/// <param name="node">The <see cref="TableCellNode"/></param>
		public virtual void VisitCellNode( TableCellNode node )
		{
			this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a hyperlink node
		/// </summary>
		/// <param name="node">The <see cref="HyperlinkNode"/></param>
		public virtual void VisitHyperlinkNode( HyperlinkNode node )
		{
			this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit an image node
		/// </summary>
		/// <param name="node">The <see cref="ImageNode"/></param>
		public virtual void VisitImageNode( ImageNode node )
		{
			this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a paragraph node
		/// </summary>
		/// <param name="node">The <see cref="ParagraphNode"/></param>
		public virtual void VisitParagraphNode( ParagraphNode node )
		{
			this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a table node
		/// </summary>
		/// <param name="node">The <see cref="TableRowNode"/></param>
		public virtual void VisitRowNode( TableRowNode node )
		{
			this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a root node
		/// </summary>
		/// <param name="node">The <see cref="DocumentRootNode"/></param>
		public virtual void VisitRootNode( DocumentRootNode node )
		{
			this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a run node
		/// </summary>
		/// <param name="node">The <see cref="RunNode"/></param>
		public virtual void VisitRunNode( RunNode node )
		{
			this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a table node
		/// </summary>
		/// <param name="node">The <see cref="TableNode"/></param>
		public virtual void VisitTableNode( TableNode node )
		{
			this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a text node
		/// </summary>
		/// <param name="node">The <see cref="TextNode"/></param>
		public virtual void VisitTextNode( TextNode node )
		{
			this.DefaultVisit( node );
		}
	}

	/// <summary>
	/// A visitor in the visitor pattern that returns something when visiting nodes in the tree.
	/// </summary>
	/// <typeparam name="TReturn">The type to return from the visited nodes via the <see cref="NodeVisitor{TReturn}"/>.</typeparam>
	public abstract class NodeVisitor<TReturn>
	{
		/// <summary>
		/// Base visit method that will get called if no specialized visit is encountered.
		/// </summary>
		/// <param name="node">The node that is visited.</param>
		protected virtual TReturn DefaultVisit( NodeBase node )
		{
			return default( TReturn );
		}

		/// <summary>
		/// Visit a body node
		/// </summary>
		/// <param name="node">The <see cref="DocumentBodyNode"/></param>
		public virtual TReturn VisitBodyNode( DocumentBodyNode node )
		{
			return this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a break node
		/// </summary>
		/// <param name="node">The <see cref="BreakNode"/></param>
		public virtual TReturn VisitBreakNode( BreakNode node )
		{
			return this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a table cell node
		/// </summary>
		/// <param name="node">The <see cref="TableCellNode"/></param>
		public virtual TReturn VisitCellNode( TableCellNode node )
		{
			return this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a hyperlink node
		/// </summary>
		/// <param name="node">The <see cref="HyperlinkNode"/></param>
		public virtual TReturn VisitHyperlinkNode( HyperlinkNode node )
		{
			return this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit an image node
		/// </summary>
		/// <param name="node">The <see cref="ImageNode"/></param>
		public virtual TReturn VisitImageNode( ImageNode node )
		{
			return this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a paragraph node
		/// </summary>
		/// <param name="node">The <see cref="ParagraphNode"/></param>
		public virtual TReturn VisitParagraphNode( ParagraphNode node )
		{
			return this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a root node
		/// </summary>
		/// <param name="node">The <see cref="DocumentRootNode"/></param>
		public virtual TReturn VisitRootNode( DocumentRootNode node )
		{
			return this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a table node
		/// </summary>
		/// <param name="node">The <see cref="TableRowNode"/></param>
		public virtual TReturn VisitRowNode( TableRowNode node )
		{
			return this.DefaultVisit( node );
		}
		
		/// <summary>
		/// Visit a run node
		/// </summary>
		/// <param name="node">The <see cref="RunNode"/></param>
		public virtual TReturn VisitRunNode( RunNode node )
		{
			return this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a table node
		/// </summary>
		/// <param name="node">The <see cref="TableNode"/></param>
		public virtual TReturn VisitTableNode( TableNode node )
		{
			return this.DefaultVisit( node );
		}

		/// <summary>
		/// Visit a text node
		/// </summary>
		/// <param name="node">The <see cref="TextNode"/></param>
		public virtual TReturn VisitTextNode( TextNode node )
		{
			return this.DefaultVisit( node );
		}

	}

	/// <summary>
	/// A visitor in the visitor pattern that accepts an extra argument and returns something when visiting nodes in the tree.
	/// </summary>
	/// <typeparam name="TReturn">The type to return from the visited nodes via the <see cref="NodeVisitor"/>.</typeparam>
	/// <typeparam name="TArg">The type of argument to pass to the visited nodes via the <see cref="NodeVisitor"/>.</typeparam>
	public abstract class NodeVisitor<TArg, TReturn>
	{
		/// <summary>
		/// Base visit method that will get called if no specialized visit is encountered.
		/// </summary>
		/// <param name="node">The node that is visited.</param>
		/// <param name="argument">An argument to contextualize the visit operation</param>
		protected virtual TReturn DefaultVisit( NodeBase node, TArg argument )
		{
			return default( TReturn );
		}

		/// <summary>
		/// Visit a body node
		/// </summary>
		/// <param name="node">The <see cref="DocumentBodyNode"/></param>
		/// <param name="argument">An argument to contextualize the visit operation.</param>
		public virtual TReturn VisitBodyNode( DocumentBodyNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		/// <summary>
		/// Visit a break node
		/// </summary>
		/// <param name="node">The <see cref="BreakNode"/></param>
		/// <param name="argument">An argument to contextualize the visit operation.</param>
		public virtual TReturn VisitBreakNode( BreakNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		/// <summary>
		/// Visit a table cell node
		/// </summary>
		/// <param name="node">The <see cref="TableCellNode"/></param>
		/// <param name="argument">An argument to contextualize the visit operation.</param>
		public virtual TReturn VisitCellNode( TableCellNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		/// <summary>
		/// Visit a hyperlink node
		/// </summary>
		/// <param name="node">The <see cref="HyperlinkNode"/></param>
		/// <param name="argument">An argument to contextualize the visit operation.</param>
		public virtual TReturn VisitHyperlinkNode( HyperlinkNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		/// <summary>
		/// Visit an image node
		/// </summary>
		/// <param name="node">The <see cref="ImageNode"/></param>
		/// <param name="argument">An argument to contextualize the visit operation.</param>
		public virtual TReturn VisitImageNode( ImageNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		/// <summary>
		/// Visit a paragraph node
		/// </summary>
		/// <param name="node">The <see cref="ParagraphNode"/></param>
		/// <param name="argument">An argument to contextualize the visit operation.</param>
		public virtual TReturn VisitParagraphNode( ParagraphNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		/// <summary>
		/// Visit a root node
		/// </summary>
		/// <param name="node">The <see cref="DocumentRootNode"/></param>
		/// <param name="argument">An argument to contextualize the visit operation.</param>
		public virtual TReturn VisitRootNode( DocumentRootNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		/// <summary>
		/// Visit a table node
		/// </summary>
		/// <param name="node">The <see cref="TableRowNode"/></param>
		/// <param name="argument">An argument to contextualize the visit operation.</param>
		public virtual TReturn VisitRowNode( TableRowNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		/// <summary>
		/// Visit a run node
		/// </summary>
		/// <param name="node">The <see cref="RunNode"/></param>
		/// <param name="argument">An argument to contextualize the visit operation.</param>
		public virtual TReturn VisitRunNode( RunNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		/// <summary>
		/// Visit a table node
		/// </summary>
		/// <param name="node">The <see cref="TableNode"/></param>
		/// <param name="argument">An argument to contextualize the visit operation.</param>
		public virtual TReturn VisitTableNode( TableNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

		/// <summary>
		/// Visit a text node
		/// </summary>
		/// <param name="node">The <see cref="TextNode"/></param>
		/// <param name="argument">An argument to contextualize the visit operation.</param>
		public virtual TReturn VisitTextNode( TextNode node, TArg argument )
		{
			return this.DefaultVisit( node, argument );
		}

	}


	/// <summary>
	/// A <see cref="NodeVisitor"/> that will descend down the entire branch from any visited node
	/// </summary>
	public abstract class NodeTreeWalker : NodeVisitor
	{
		/// <summary>
		/// Visits the specified node and continues to visit its children until all branches have been visited.
		/// </summary>
		/// <param name="node">The node to visit.</param>
		protected override void DefaultVisit( NodeBase node )
		{
			this.VisitChildren( node );
		}

		/// <summary>
		/// Visits the children of the specified node.
		/// </summary>
		/// <param name="node">The node to visit.</param>
		protected virtual void VisitChildren( NodeBase node )
		{
			// Only children that are already allocated are visited, so the walk does not create
			// empty child collections.
			var childNodes = node.ChildNodesIfAllocated;
			if (childNodes != null)
				foreach ( NodeBase c in childNodes )
					c.Accept( this );
		}
	}
}
