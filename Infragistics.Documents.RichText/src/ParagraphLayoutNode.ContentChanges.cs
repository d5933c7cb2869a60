/*
 * Keeps a paragraph's flat list of content groups (_pnode._groups) in step with its leaf nodes and
 * lines, as part of the paragraph's nested layout helper. Each leaf records its first group, its
 * start index in that group and its item count, and each group records its first leaf node and the
 * line and line position where it starts. AnalyzeText splits a run's text into items through
 * ProcessWordBreak, and InsertContent, ReplaceContent and RemoveContentFromLeaf edit the groups.
 * FixupGroupIndicesOnFollowingLeafNodes recomputes the start positions of the leaves after an
 * edited one. RelayoutLines restarts line layout from a changed group, using the first-line data
 * that AppendContentToLine writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents a paragraph in the document layout.
	/// </summary>
	internal partial class ParagraphLayoutNode : BlockLayoutNode, ILayoutNodeWithLines, ILeafLayoutNodeAncestor, IRunLayoutNodeContainer
	{
		#region LayoutHelperBase class

		private abstract partial class LayoutHelperBase
		{
			#region Protected members

			/// <summary>
			/// Splits text into word, space, punctuation and line-break pieces, each handed to
			/// ProcessWordBreak. indexStartWord is the start of the pending word, or -1 when none
			/// is pending. _leadingSpaceCount counts a pending run of spaces. A new group is opened
			/// whenever a character needs a different resolved font than the group's sample
			/// character.
			/// </summary>
			protected void AnalyzeText(string text)
			{
				int indexStartWord = -1;
				bool firstWordOfPara = true;
				int count, maxItems;
				bool processMultipleCharactersAsOne;

				count = text.Length;
				// Caps how many characters one item may hold. Without a font the cap is the whole
				// text length.
				maxItems = count;
				if (_currentGroup._font != null)
				{
					// The cap is the item width limit divided by the font's average character
					// width, floored at 5 and truncated by the int cast. For example, a limit of
					// 100 logical pixels with an 8-pixel average gives 12.5, stored as 12; a
					// 40-pixel average gives 2.5, so the floor of 5 applies.
					maxItems = (int)Math.Max(MAX_TEXT_ITEM_WIDTH.LogicalPixels / _currentGroup._font.WidthOfAverageCharacter.LogicalPixels, 5);
				}

				// Empty text still produces one ProcessWordBreak call, with the word starting at 0
				// and count 0 as its end.
				if (count == 0)
				{
					indexStartWord = 0;
					this.ProcessWordBreak(text, ref firstWordOfPara, false, false, '\0', ref count, ref indexStartWord);
					return;
				}

				// Set after a punctuation or other non-letter character starts an item, so that
				// the next character breaks it off again and the character stands as an item on
				// its own.
				processMultipleCharactersAsOne = false;
				for (int j = 0; j < count; j++)
				{
					char ch = text[j];

					// The first character of each run that resolves to a different font is treated as a different run.
					// It is more important to have a valid font than for these to be different groups, so the sample
					// character is ignored if it is null.
					if (_currentGroup._sampleCharacter.HasValue &&
						!Utilities.WillUseSameResolvedFont(_currentGroup._sampleCharacter.Value, ch, _currentGroup.CharacterSettings))
					{						
						// The pending word is broken at the font change, and a new group with the
						// same settings but no sample character yet receives the following
						// characters.
						this.ProcessWordBreak(text, ref firstWordOfPara, false, true, ch, ref j, ref indexStartWord);
						processMultipleCharactersAsOne = false;
						RichTextContentGroupBase newGroup = _currentGroup.CloneSettings();

						this.AddGroup(newGroup);

						// If this is the first character in the text, then we are at the beginning of a leaf node, so update the
						// first group of the node so it starts with this group.
						if (j == 0 && this is ParagraphLayoutHelper)
						{
							_currentLeafNode._firstGroup = newGroup;
							_currentLeafNode._firstContentIndexInGroup = 0;
						}
					}
					// The first character of a group picks the group's font and becomes its
					// sample. The item cap is recomputed because the average character width may
					// differ from the earlier font's.
					if (_currentGroup._sampleCharacter == null)
					{
						_currentGroup._font = _fontCache.GetFont(_document, _metricsProvider, _currentGroup.CharacterSettings, ch);
						_currentGroup._sampleCharacter = ch;
						maxItems = (int)Math.Max(MAX_TEXT_ITEM_WIDTH.LogicalPixels / _currentGroup._font.WidthOfAverageCharacter.LogicalPixels, 5);
					}

					// Flushes the single-character item started on the previous iteration before
					// this character is classified.
					if (processMultipleCharactersAsOne)
					{
						processMultipleCharactersAsOne = false;
						this.ProcessWordBreak(text, ref firstWordOfPara, false, true, ch, ref j, ref indexStartWord);
					}

					switch (Utilities.GetChartype(ch))
					{
						case Utilities.CharType.Space:
							// A space ends any pending word. A space run also breaks once more
							// than 254 spaces have been counted, so one item never gathers an
							// unbounded run.
							if (indexStartWord >= 0 || this._leadingSpaceCount > 254)
							{
								this.ProcessWordBreak(text, ref firstWordOfPara, false, true, ch, ref j, ref indexStartWord);
							}

							this._leadingSpaceCount++;
							break;
						case Utilities.CharType.Comma:
						case Utilities.CharType.DoubleQuote:
						case Utilities.CharType.Period:
						case Utilities.CharType.Tab:
						case Utilities.CharType.SingleQuote:
						case Utilities.CharType.Punctuation:

							// Punctuation, quotes, periods and tabs end the pending word and start
							// a one-character item at j, which the flag closes on the next
							// character.
							if (indexStartWord >= 0)
							{
								this.ProcessWordBreak(text, ref firstWordOfPara, false, true, ch, ref j, ref indexStartWord);
							}

							indexStartWord = j;
							processMultipleCharactersAsOne = true;
							break;
						case Utilities.CharType.NewLine:
							// A line break always goes through ProcessWordBreak with the third
							// argument true, the only call that passes it.
							this.ProcessWordBreak(text, ref firstWordOfPara, true, true, ch, ref j, ref indexStartWord);
							break;
						case Utilities.CharType.Letter:
						case Utilities.CharType.Digit:
							// Letters and digits first close any pending run of spaces, then start
							// a word unless one is already open.
							if (this._leadingSpaceCount > 0)
							{
								this.ProcessWordBreak(text, ref firstWordOfPara, false, true, ch, ref j, ref indexStartWord);
							}
							if (indexStartWord < 0)
							{
								indexStartWord = j;
							}
							break;
						default:
							// Any other character type is handled like punctuation, except that it
							// also closes a pending space run.
							if (indexStartWord >= 0 || this._leadingSpaceCount > 0)
							{
								this.ProcessWordBreak(text, ref firstWordOfPara, false, true, ch, ref j, ref indexStartWord);
							}

							indexStartWord = j;
							processMultipleCharactersAsOne = true;
							break;
					}

					// A word longer than the item cap is cut. The decrement makes the loop's
					// increment land on the same index again, so the current character is examined
					// as the start of the next piece.
					if (indexStartWord >= 0 && j - indexStartWord > maxItems)
					{
						this.ProcessWordBreak(text, ref firstWordOfPara, false, true, ch, ref j, ref indexStartWord);
						j--;
					}
				}

				// Flushes whatever word or space run is still pending at the end of the text,
				// passing the text length as the end position.
				if (indexStartWord >= 0 || this._leadingSpaceCount > 0)
				{
					this.ProcessWordBreak(text, ref firstWordOfPara, false, false, '\0', ref count, ref indexStartWord);
				}
			}

			/// <summary>
			/// Walks every item of every group in paragraph order and sets the kerning between each
			/// item and the one before it. The kerning is stored on the earlier item's content.
			/// Pairs may span two groups, each measured with its own group's font.
			/// </summary>
			protected void ApplyKerningAdjustments()
			{
				string previousText = null;
				FontSpecification previousFont = null;
				RichTextContentGroupBase previousGroup = null;
				object previousContent = null;
				int previousContentIndexInGroup = 0;

				RichTextContentGroupBase group;
				RichTextGroupContentItem item;

				int itemCount;
				string text;
				int count = _pnode._groups.Count;

				for (int i = 0; i < count; i++)
				{
					group = _pnode.GetGroupAtIndex(i);

					itemCount = group._contentItems.Count;
					for (int j = 0; j < itemCount; j++)
					{
						item = group._contentItems.Array[j];

						// Tabs, line breaks and paragraph marks end any kerning pair, so nothing
						// is kerned across them.
						if (item.IsTab || item.IsNewLineOrParagraphMark)
						{
							previousText = null;
							previousGroup = null;
							continue;
						}

						text = item.Text;

						if (previousGroup != null)
						{
							// The metrics provider returns the horizontal adjustment for the
							// previous text followed by this text, given both fonts.
							double desiredAdjustment = _metricsProvider.GetKerningAdjustment(previousText, previousFont, text, group._font);

							// The previous content may already be kerned text with an adjustable
							// X, a TextWithKerning wrapper, or a plain string. Each form is
							// updated differently below.
							ModifiedTextWithKerning modifiedText = previousContent as ModifiedTextWithKerning;
							if (modifiedText != null)
							{
								modifiedText.SetAdjustmentX(
									new Extent(desiredAdjustment, ExtentUnitType.Logical));
							}
							else
							{
								TextWithKerning originalText = previousContent as TextWithKerning;
								// A zero adjustment replaces a TextWithKerning wrapper with its
								// underlying text, so unkerned pairs keep plain strings.
								if (desiredAdjustment == 0)
								{
									if (originalText != null)
									{
										previousGroup._contentItems.Array[previousContentIndexInGroup]._content = originalText.UnderlyngText;
									}
								}
								else
								{
									if (originalText != null)
									{
										originalText.SetAdjustmentX(
											new Extent(desiredAdjustment, ExtentUnitType.Logical));
									}
									else
									{
										// A plain string that needs a nonzero adjustment is
										// wrapped in a new TextWithKerning, stored back into the
										// previous item's slot.
										String textOnly = previousContent as String;
										if (textOnly != null)
										{
											previousGroup._contentItems.Array[previousContentIndexInGroup]._content =
												new TextWithKerning(textOnly, new Extent(desiredAdjustment, ExtentUnitType.Logical));
										}
									}
								}
							}
						}

						// An item followed by spaces never starts a pair, so kerning is only
						// applied between touching pieces.
						if (0 < item._trailingSpaces)
						{
							previousGroup = null;
							previousText = null;
							continue;
						}

						// Remembers this item's group, slot, content, text and font so the next
						// item can adjust it.
						previousGroup = group;
						previousContentIndexInGroup = j;
						previousContent = item._content;
						previousText = text;
						previousFont = group._font;
					}
				}
			}

			#region CleanupGroups

			/// <summary>
			/// Virtual hook with an empty default body.
			/// </summary>
			protected virtual void CleanupGroups()
			{ }

			#endregion // CleanupGroups

			#region FixupGroupIndicesOnFollowingLeafNodes

			/// <summary>
			/// After a leaf has changed or is being removed, recomputes the first group and first
			/// index of every following visible leaf. It does this by walking the groups from the
			/// end of this leaf's content, and it moves group ownership (_firstLeafNode) to the
			/// next leaf where a group starts there. When this is the last leaf, it trims the
			/// groups past its content instead.
			/// </summary>
			protected void FixupGroupIndicesOnFollowingLeafNodes(LeafLayoutNode leafNode, bool isLeafBeingRemoved = false)
			{
				RichTextContentGroupBase group = leafNode._firstGroup;
				LeafLayoutNode nextNode = _pnode.GetNextVisibleLeafNode(leafNode);
				int indexOfGroup = _pnode.GetIndexOfGroup(group);

				// The leaf's own first group is no longer in the paragraph, so the walk starts
				// from the next leaf's first group. The method does nothing if that is also
				// missing or there is no next leaf.
				if (indexOfGroup < 0)
				{
					if (nextNode == null)
						return;

					group = nextNode._firstGroup;
					indexOfGroup = _pnode.GetIndexOfGroup(group);
					if (indexOfGroup < 0)
						return;
				}
				else
				{
					// remove the empty groups that belong to the leaf being removed
					if (group._contentItems.Count == 0 && isLeafBeingRemoved)
					{
						// When the leaf is being removed, leading empty groups it owns are
						// dropped. Each removal shifts the next group into the same index.
						while (group._contentItems.Count == 0 && group._firstLeafNode == leafNode)
						{
							_pnode._groups.RemoveAt(indexOfGroup);
							if (_pnode._groups.Count <= indexOfGroup)
								break;

							group = _pnode._groups.Array[indexOfGroup];
						}
					}

					// A surviving group still owned by the removed leaf is handed to the next
					// leaf, which may be null.
					if (isLeafBeingRemoved && group != null && group._firstLeafNode == leafNode)
						group._firstLeafNode = nextNode;
				}

				if (nextNode == null)
				{
					// this is the last leaf so remove any groups after its content
					int remainingItems = leafNode._firstContentIndexInGroup + leafNode._totalContentItems;
					// Finds the group holding the last item of the final leaf. For example, start
					// index 2 and 5 items give 7. A first group of 4 leaves 3, and a next group of
					// 4 brings it to -1, so that group holds the end.
					while (remainingItems > 0)
					{
						remainingItems -= group._contentItems.Count;
						if (remainingItems > 0)
						{
							if (indexOfGroup + 1 >= _pnode._groups.Count)
								return;

							indexOfGroup++;
							group = _pnode._groups.Array[indexOfGroup];
						}
					}

					// Every group after the one ending the last leaf's content is removed.
					if (_pnode._groups.Count > indexOfGroup + 1)
						_pnode._groups.RemoveRange(indexOfGroup + 1, _pnode._groups.Count - (indexOfGroup + 1));

					return;
				}

				// The position just past this leaf's content, counted from the start of its first
				// group. It may run past that group and is normalized below.
				int contentIndexInGroup = leafNode._firstContentIndexInGroup + leafNode._totalContentItems;
				// A removed leaf whose content ended at index 0 still forces the next group start
				// to be given to the following leaf, even if another leaf owns it.
				bool forceFirstLeafNodeUpdate = contentIndexInGroup == 0 && isLeafBeingRemoved;

				while (nextNode != null)
				{
					// Carries the position into later groups. For example, index 7 in a group of 4
					// becomes index 3 in the next group. If the groups run out, the following
					// leaves are left as they were.
					while (contentIndexInGroup >= group._contentItems.Count)
					{
						indexOfGroup++;
						if (indexOfGroup >= _pnode._groups.Count)
							return;

						contentIndexInGroup -= group._contentItems.Count;
						group = _pnode._groups.Array[indexOfGroup];
					}

					// A leaf that starts exactly at a group's first item becomes that group's
					// owner if the group has none, belonged to the changed leaf, or the force flag
					// applies.
					if (contentIndexInGroup == 0)
					{
						if (group._firstLeafNode == null || group._firstLeafNode == leafNode || forceFirstLeafNodeUpdate)
							group._firstLeafNode = nextNode;

						forceFirstLeafNodeUpdate = false;
					}

					// the following nodes are already up to date
					if (nextNode._firstGroup == group && nextNode._firstContentIndexInGroup == contentIndexInGroup)
						return;

					// Once a following leaf already has the computed start, the walk stops,
					// because every later leaf is taken to be current.
					nextNode._firstGroup = group;
					nextNode._firstContentIndexInGroup = contentIndexInGroup;

					// The next leaf starts right after this one, so its item count moves the
					// position forward.
					contentIndexInGroup += nextNode._totalContentItems;
					nextNode = _pnode.GetNextVisibleLeafNode(nextNode);
				}
			}

			#endregion // FixupGroupIndicesOnFollowingLeafNodes

			#region GetTextWidth

			/// <summary>
			/// A null string has a zero width. A lone tab is measured as one space, since AlignTab
			/// sets the tab's real width later. Any other text is measured through the string
			/// table.
			/// </summary>
			protected virtual Extent GetTextWidth(string subText, FontSpecification font)
			{
				if (subText == null)
					return new Extent();

				if (subText.Length == 1 && subText[0] == '\t')
					return font.WidthOfSpace;

				return _stringTable.GetStringWidth(subText, font);
			}

			#endregion // GetTextWidth

			#region GroupUpdateComplete
			protected void GroupUpdateComplete(bool areNodesBeingRemoved = false, bool areNodesBeingAdded = false)
			{
				
			}
			#endregion //GroupUpdateComplete

			#region InitializeGroups

			/// <summary>
			/// Virtual hook with an empty default body.
			/// </summary>
			protected virtual void InitializeGroups()
			{
				
			}

			#endregion // InitializeGroups

			#region InsertContent

			/// <summary>
			/// Inserts totalItemsToInsert items into the paragraph's groups at
			/// insertIndexInTargetGroup of targetGroup, for leafNode. The items are taken from
			/// newTempGroups, starting at newTempGroupIndex and startIndexInNewGroup. Items are
			/// merged into the existing groups where the settings allow. Otherwise whole new groups
			/// are built and placed next to, or inside, the target group.
			/// </summary>
			protected void InsertContent(LeafLayoutNode leafNode, RichTextContentGroupBase targetGroup, int insertIndexInTargetGroup, List<RichTextContentGroupBase> newTempGroups, int newTempGroupIndex, int startIndexInNewGroup, int totalItemsToInsert)
			{
				int tempGroupIndex = newTempGroupIndex;
				RichTextContentGroupBase currentTempGroup = newTempGroups != null ? newTempGroups[tempGroupIndex] : null;
				int indexInTempGroup = startIndexInNewGroup;

				// If we have no group the very first time then we should initialize the current group info.
				//
				if (leafNode._firstGroup == null && targetGroup == null)
				{
					// A leaf with no group yet gets its group info set up first, and the returned
					// value is the insert position within that group.
					insertIndexInTargetGroup = InitializeNodeGroupInfo(leafNode, currentTempGroup);
					targetGroup = leafNode._firstGroup;
				}

				RichTextContentGroupBase existingGroup = targetGroup;
				int indexOfGroup = _pnode.GetIndexOfGroup(existingGroup);
				// The target group must be in the paragraph's list. If it is not, a debugger error
				// is logged and nothing is inserted.
				if (indexOfGroup < 0)
				{
					Utilities.LogDebuggerError("Internal structure invalid, can't find old content group during a InsertContent operation", RichTextLayoutAssertReason.ItemsMergedHaveDifferentOffsetsOrAreNotTouching, "Global");
					return;
				}

				int indexInGroup = insertIndexInTargetGroup;

				// The leaf's item count is raised before insertion, so it counts the new items
				// even if a path below returns early.
				leafNode._totalContentItems += totalItemsToInsert;

				int contentToInsert = totalItemsToInsert;

				// Merging item by item is only tried when the target group can hold all new items
				// within the per-group limit.
				bool createCompletelyNewGroups = contentToInsert + existingGroup._contentItems.Count > LayoutManagerBase.MaxContentItemsPerGroup;

				if (createCompletelyNewGroups == false)
				{
					// check if there are any non-mergeable groups in the content between the
					// startIndexInNewGroup and the totalItemsToInsert
					//
					int tempItemsToInsert = 0;
					// Scans the temp groups that supply the inserted items. Any one whose settings
					// cannot merge with the target group forces the new-group path. The scan stops
					// once it has covered the requested count, after subtracting the skipped start
					// of the first temp group.
					for (int i = tempGroupIndex; i < newTempGroups.Count; i++)
					{
						RichTextContentGroupBase tempGroup = newTempGroups[i];

						// if the group is non-mergeable then go ahead and clone the entire set
						// and add them to the list
						if (existingGroup.AreContentsMergeable(tempGroup) == false)
						{
							createCompletelyNewGroups = true;
							break;
						}

						tempItemsToInsert += tempGroup._contentItems.Count;

						// subtract off the amount we need to skip from the new content
						if (i == tempGroupIndex)
							tempItemsToInsert -= startIndexInNewGroup;

						if (tempItemsToInsert >= contentToInsert)
							break;
					}
				}

				if (createCompletelyNewGroups)
				{
					List<RichTextContentGroupBase> newGroups = new List<RichTextContentGroupBase>();
					int i;

					// do this first so we only deal with having to cut out beginning of group
					//
					i = startIndexInNewGroup;
					// Skips whole temp groups until the start index falls inside the current temp
					// group, so only the beginning of a group ever has to be cut away.
					while (i >= currentTempGroup._contentItems.Count)
					{
						if (tempGroupIndex >= newTempGroups.Count)
							return;

						i -= currentTempGroup._contentItems.Count;
						tempGroupIndex++;
						currentTempGroup = newTempGroups[tempGroupIndex];
						indexInTempGroup = 0;
					}

					while (contentToInsert > 0)
					{
						// Each new group gets the smaller of what is still to insert, what is left
						// in the current temp group, and the per-group limit. New groups therefore
						// never cross a temp group boundary.
						int itemsToCopy = Math.Min(
							Math.Min(contentToInsert, currentTempGroup._contentItems.Count - i),
							LayoutManagerBase.MaxContentItemsPerGroup);

						RichTextContentGroupBase newGroup = currentTempGroup.CloneSettings();
						newGroup._contentItems.Capacity = itemsToCopy;

						var itemsToTransfer =
							from j in
								Enumerable.Range(i, itemsToCopy)
							select
							currentTempGroup._contentItems.Array[j];

						newGroup._contentItems.AddRange(itemsToTransfer);

						newGroup._firstLeafNode = leafNode;

						newGroups.Add(newGroup);
						i += itemsToCopy;
						contentToInsert -= itemsToCopy;

						if (contentToInsert > 0 && i >= currentTempGroup._contentItems.Count)
						{
							tempGroupIndex++;
							currentTempGroup = newTempGroups[tempGroupIndex];
							i = 0;
						}
					}

					if (newGroups.Count == 0)
						return;

					// Only when copying started at the beginning of a temp group does the leaf's
					// first group become the first new group, at index 0.
					if (startIndexInNewGroup == 0)
					{
						leafNode._firstGroup = newGroups[0];
						leafNode._firstContentIndexInGroup = 0;

					}

					// Inserting at the start of the target group puts the new groups before it.
					// Inserting past its last item puts them after it.
					if (indexInGroup == 0)
					{
						_pnode._groups.InsertRange(indexOfGroup, newGroups);
						return;
					}

					if (indexInGroup > existingGroup._contentItems.Count - 1)
					{
						_pnode._groups.InsertRange(indexOfGroup + 1, newGroups);
						return;
					}

					// split the existing group at the insertion point
					RichTextContentGroupBase insertGroup = existingGroup.CloneSettings();
					// Splits the target group at the insert point. For example, with 6 items and
					// an insert at 2, the last 4 items move into a clone, giving the order head,
					// new groups, tail.
					i = existingGroup._contentItems.Count - indexInGroup;
					insertGroup._contentItems.Capacity = i;
					insertGroup._contentItems.AddRange(
						from j in
							Enumerable.Range(indexInGroup, i)
						select existingGroup._contentItems.Array[j]);
					existingGroup._contentItems.RemoveRange(indexInGroup, i);
					
					// we have to insert the current group in between the two
					newGroups.Add(insertGroup);
					_pnode._groups.InsertRange(indexOfGroup + 1, newGroups);
					return;
				}

				// we need this normally because of the storage rules.
				bool needNewGroup;

				// Grows the capacity once, to what the merged items will need up to the group
				// limit, but never below the current count.
				existingGroup._contentItems.Capacity = Math.Max(
					existingGroup._contentItems.Count,
					Math.Min(LayoutManagerBase.MaxContentItemsPerGroup, existingGroup._contentItems.Count + contentToInsert));

				// Copies one item per iteration, moving to the next temp group when one runs out
				// and to the next paragraph group when the current one is full.
				while (contentToInsert > 0)
				{
					needNewGroup = false;

					// Moving to a new temp group needs a fresh paragraph group if its settings
					// cannot merge with the current one.
					if (indexInTempGroup >= currentTempGroup._contentItems.Count)
					{
						tempGroupIndex++;
						currentTempGroup = newTempGroups[tempGroupIndex];
						indexInTempGroup = 0;

						needNewGroup = !existingGroup.AreContentsMergeable(currentTempGroup);
					}

					// A full group sends insertion to the start of the following paragraph group.
					// A fresh group is needed if no group follows or the settings do not merge.
					if (!needNewGroup && existingGroup._contentItems.Count >= LayoutManagerBase.MaxContentItemsPerGroup)
					{
						indexInGroup = 0;
						indexOfGroup++;

						needNewGroup = false;

						if (indexOfGroup < _pnode._groups.Count)
						{
							existingGroup = _pnode._groups.Array[indexOfGroup];
							needNewGroup = !existingGroup.AreContentsMergeable(currentTempGroup);
						}
						else
							needNewGroup = true;
					}

					// A fresh group cloned from the temp group's settings is owned by this leaf
					// and placed at indexOfGroup, or appended when that index is the end of the
					// list.
					if (needNewGroup)
					{
						existingGroup = currentTempGroup.CloneSettings();

						// set the initial group as the first on the node
						//
						if (indexInTempGroup == 0)
						{
							leafNode._firstGroup = existingGroup;
							leafNode._firstContentIndexInGroup = 0;
						}

						existingGroup._firstLeafNode = leafNode;

						if (indexOfGroup == _pnode._groups.Count)
							_pnode._groups.Add(existingGroup);
						else
						{
							// we are definitely inserting into the middle as we created a current group based on 
							// the node and content that it doesn't already have
							_pnode._groups.Insert(indexOfGroup, existingGroup);
						}
					}

					// Items go at the end when the position equals the count; otherwise they are
					// inserted and later items shift.
					if (indexInGroup == existingGroup._contentItems.Count)
						existingGroup._contentItems.Add(currentTempGroup._contentItems.Array[indexInTempGroup]);
					else
					{
						existingGroup._contentItems.Insert(indexInGroup, currentTempGroup._contentItems.Array[indexInTempGroup]);

						// An item inserted at position 0 becomes the group's first item, so the
						// group's owning leaf and first-line index are updated.
						if (indexInGroup == 0)
						{
							existingGroup._firstLeafNode = leafNode;
							existingGroup._firstLineContentIndex = indexInTempGroup;
						}
					}

					indexInGroup++;
					indexInTempGroup++;
					contentToInsert--;
				}
			}
			#endregion // InsertContent

			#region InsertGroupItemRange

			/// <summary>
			/// Places whole temp groups into the paragraph at a group index and an item position
			/// within that group, then makes leafNode own exactly those groups. A position inside a
			/// group splits that group, and its tail follows the inserted groups.
			/// </summary>
			protected void InsertGroupItemRange(LeafLayoutNode leafNode, int insertAtGroupIndex, int insertAtGroupContentIndex, List<RichTextContentGroupBase> newTempGroups)
			{
				int count = _pnode._groups.Count;
				RichTextContentGroupBase existingGroup = count > 0 ? _pnode._groups.Array[insertAtGroupIndex] : null;
				int existingGroupItemCount = existingGroup != null ? existingGroup._contentItems.Count : 0;
				RichTextContentGroupBase splitGroup = null;
				LeafLayoutNode nextNode = null;

				if (insertAtGroupContentIndex > 0)
				{
					// A position strictly inside the group splits it. A position equal to the
					// count inserts after the group, and position 0 inserts before it.
					if (existingGroup != null && insertAtGroupContentIndex < existingGroupItemCount)
					{
						// we need to split the current group
						splitGroup = existingGroup.CloneSettings();

						// If we just cloned a text group, then copy the sample character from the existing group so
						// we can add text to this new group in the future and not just new non-text content
						TextContentGroup tgroup_split = splitGroup as TextContentGroup;
						if (tgroup_split != null)
							tgroup_split._sampleCharacter = ((TextContentGroup)existingGroup)._sampleCharacter;


						int itemCount = existingGroupItemCount - insertAtGroupContentIndex;
						splitGroup._contentItems.AddRange(
							from i in Enumerable.Range(insertAtGroupContentIndex, itemCount)
							select existingGroup._contentItems.Array[i]);

						// We need to update the new node if this is not empty.
						//
						nextNode = _pnode.GetNextVisibleLeafNode(leafNode);
						// The next visible leaf is taken to start at the split tail, so it gets
						// the tail as its first group, at index 0, and owns it.
						if (nextNode != null)
						{
							nextNode._firstGroup = splitGroup;
							nextNode._firstContentIndexInGroup = 0;
							splitGroup._firstLeafNode = nextNode;
						}

						existingGroup._contentItems.RemoveRange(insertAtGroupContentIndex, itemCount);

						// Insertion goes after the shortened head group.
						insertAtGroupIndex++;
					}
					else if (insertAtGroupContentIndex == existingGroupItemCount)
					{
						// insert new item to the right of the existing
						insertAtGroupIndex++;
					}
				}

				// The temp groups themselves are inserted into the paragraph's list, not copies of
				// them.
				_pnode._groups.InsertRange(insertAtGroupIndex, newTempGroups);
				// The tail is inserted just past the last new group, so the net order is new
				// groups first, then the tail.
				if (splitGroup != null)
					_pnode._groups.Insert(insertAtGroupIndex + newTempGroups.Count, splitGroup);

				int tempGroupCount = newTempGroups.Count;
				RichTextContentGroupBase tempGroup;
				// The leaf's count is rebuilt from the inserted groups, and the first inserted
				// group becomes the leaf's first group.
				leafNode._totalContentItems = 0;
				for (int i = 0; i < tempGroupCount; i++)
				{
					tempGroup = newTempGroups[i];
					tempGroup._firstLeafNode = leafNode;
					leafNode._totalContentItems += tempGroup._contentItems.Count;

					if (i == 0)
					{
						leafNode._firstGroup = tempGroup;
						leafNode._firstContentIndexInGroup = 0;
					}
				}

				// The split tail is counted in this leaf's total only when no next leaf starts
				// in it.
				if (splitGroup != null && nextNode == null)
					leafNode._totalContentItems += splitGroup._contentItems.Count;
			}

			#endregion // InsertGroupItemRange

			#region ProcessVisibleRun

			/// <summary>
			/// Virtual hook whose default accepts every run by returning true.
			/// </summary>
			protected virtual bool ProcessVisibleRun(LayoutNodeBase.TimeKeeper timeKeeper, RunLayoutNode runLayoutNode, CharacterSettings charSettings)
			{
				return true;
			}

			#endregion // ProcessVisibleRun

			#region ProcessingComplete
			/// <summary>
			/// After a paragraph's layout finishes, the trailing-empty-paragraph state is checked
			/// first. Then the layout manager is notified, and then the node itself.
			/// </summary>
			protected void ProcessingComplete(bool areNodesBeingRemoved = false, bool areNodesBeingAdded = false)
			{
				_pnode.VerifyIsLastEmptyParagraphTrailingTableInCell(true);

				_layoutManager.OnParagraphLayoutComplete(_pnode);
				_pnode.OnLayoutComplete();
			}
			#endregion ProcessingComplete

			#region RelayoutAllLines

			/// <summary>
			/// Drops every line and lays the whole paragraph out again, with a time keeper that
			/// does not stop the pass early.
			/// </summary>
			protected void RelayoutAllLines()
			{
				_pnode._lines.Clear();
				this.LayoutLines(LayoutNodeBase.TimeKeeper.Perpetual);
			}

			#endregion // RelayoutAllLines

			#region RelayoutLines

			/// <summary>
			/// Lays out lines again starting near the first changed item, and passes the change
			/// counts on to RelayoutLinesHelper. Everything is rebuilt when the start group has no
			/// recorded first line.
			/// </summary>
			protected void RelayoutLines(RichTextContentGroupBase startGroup, int startGroupContentIndex, int numberOfItemsAdded, int numberOfItemsRemoved, int firstChangeIndexOffset, int changedItemsCount)
			{
				// A start group no longer in the paragraph is replaced by the first group. With no
				// groups at all, the lines are cleared and only the last line is checked.
				if (_pnode.GetIndexOfGroup(startGroup) < 0)
				{
					if (_pnode._groups.Count == 0)
					{
						_pnode._lines.Clear();
						_pnode.VerifyLastLine(this, true);
						return;
					}

					startGroup = _pnode._groups.Array[0];
				}

				RichTextLine line;
				int lineIndex, lineContentIndex;

				// A paragraph with no lines starts from a new empty line at position 0.
				if (_pnode._lines.Count == 0)
				{
					startGroupContentIndex = 0;
					line = new RichTextLine();

					lineIndex = 0;
					lineContentIndex = 0;

					_pnode._lines.Add(line);
				}
				else
				{
					// _firstLine is set by AppendContentToLine when a group's first item is placed
					// on a line. If it is missing, only a full relayout can locate the change.
					line = startGroup._firstLine;
					if (line == null)
					{
						this.RelayoutAllLines();
						return;
					}

					lineIndex = _pnode._lines.IndexOf(line);
					// Start from the line containing the first changed item.
					lineContentIndex = startGroup._firstLineContentIndex + startGroupContentIndex + firstChangeIndexOffset;

					// Carries the position across lines until it falls inside one, without going
					// past the last line. For example, a group starting at line position 3, with
					// change index 2 and offset 1, gives 6. On a 4-item line that becomes position
					// 2 of the next line.
					while (lineContentIndex >= line._contentItems.Count)
					{
						if (lineIndex >= _pnode._lines.Count - 1)
							break;

						lineContentIndex -= line._contentItems.Count;
						lineIndex++;
						line = _pnode._lines[lineIndex];
					}

					// The position is clamped to at least 0.
					lineContentIndex = Math.Max(lineContentIndex, 0);

					// We don't always need to start with the previous line.
					if (lineContentIndex == 0 && lineIndex > 0)
						lineIndex--;
				}

				RelayoutLinesHelper(new RelayoutLinesContext(this, lineIndex, lineContentIndex, startGroup, startGroupContentIndex, numberOfItemsAdded, numberOfItemsRemoved, firstChangeIndexOffset, changedItemsCount));
			}
			#endregion // RelayoutLines

			#region RemoveContentFromLeaf

			/// <summary>
			/// Removes up to numberOfItemsToRemove items, beginning at indexInTargetGroup of
			/// targetGroup and continuing through the following groups. The count is clamped to the
			/// leaf's total, which is reduced first. Groups emptied by the removal are taken out of
			/// the paragraph.
			/// </summary>
			protected void RemoveContentFromLeaf(LeafLayoutNode leafNode, RichTextContentGroupBase targetGroup, int indexInTargetGroup, int numberOfItemsToRemove)
			{
				RichTextContentGroupBase existingGroup = targetGroup;
				int indexOfGroup = _pnode.GetIndexOfGroup(existingGroup);

				if (indexOfGroup < 0)
				{
					Utilities.LogDebuggerError("Internal structure invalid, can't find old content group during a InsertContent operation", RichTextLayoutAssertReason.ItemsMergedHaveDifferentOffsetsOrAreNotTouching, "Global");
					return;
				}

				RichTextContentGroupBase group = existingGroup;
				int indexInGroup = indexInTargetGroup;

				// The leaf's own item count is the upper bound, so a removal never takes more than
				// this leaf holds.
				int contentToRemove = Math.Min(numberOfItemsToRemove, leafNode._totalContentItems);

				leafNode._totalContentItems -= contentToRemove;

				while (contentToRemove > 0)
				{
					int count = group._contentItems.Count;

					// Removes what is left of this group from the position onward. A position past
					// the end removes nothing here.
					int contentRemoved = Math.Max(0, Math.Min(contentToRemove, count - indexInGroup));

					if (contentRemoved > 0)
					{
						group._contentItems.RemoveRange(indexInGroup, contentRemoved);
						contentToRemove -= contentRemoved;

						// An emptied group is removed. The index is stepped back so the increment
						// below lands on the group that shifted into its place.
						if (group._contentItems.Count == 0)
						{
							_pnode._groups.RemoveAt(indexOfGroup);
							indexOfGroup--;
						}
					}

					if (contentToRemove < 1)
					{
						break;
					}

					indexOfGroup++;
					// Carries the position into the next group. For example, position 3 in a
					// 5-item group removing 2 gives 3 - (5 - 2) = 0. Position 7 in a 5-item group
					// removing nothing gives 2.
					indexInGroup -= count - contentRemoved;

					if (indexOfGroup >= _pnode._groups.Count)
					{
						break;
					}

					group = _pnode._groups.Array[indexOfGroup];
				}
			}

			#endregion // RemoveContentFromLeaf

			#region RemoveGroupItemRange

			/// <summary>
			/// Removes itemsToRemove items starting at startContentIndex of the group at
			/// startGroupIndex, then continues from position 0 of each later group. It returns
			/// startContentIndex unchanged. For example, with groups of 4 and 3, start 1 and 5
			/// items: 3 come from the first group and 2 from the second, leaving 1 item in each.
			/// </summary>
			protected int RemoveGroupItemRange(int startGroupIndex, int startContentIndex, int itemsToRemove)
			{
				int count = _pnode._groups.Count;
				int remainingItemsToRemove = itemsToRemove;

				int lastDeletedContentIndex = startContentIndex;
				int firstDeletedContentIndex = startContentIndex;

				for (int i = startGroupIndex; i < count; i++)
				{
					if (remainingItemsToRemove == 0)
					{
						break;
					}

					RichTextContentGroupBase group = _pnode._groups.Array[i];
					int countInGroup = group._contentItems.Count;

					// A group entered at position 0 with at least as many items still to remove is
					// dropped whole. The loop index is stepped back for the shifted list.
					if (lastDeletedContentIndex == 0 && remainingItemsToRemove >= countInGroup)
					{
						_pnode._groups.RemoveAt(i);
						remainingItemsToRemove -= countInGroup;
						lastDeletedContentIndex = 0;
						count--;
						i--;
					}
					else
					{
						// Otherwise only part of the group is removed. A group emptied this way
						// stays in the list.
						int countInGroupToRemove = Math.Min(remainingItemsToRemove, countInGroup - lastDeletedContentIndex);
						group._contentItems.RemoveRange(lastDeletedContentIndex, countInGroupToRemove);
						remainingItemsToRemove -= countInGroupToRemove;

						if (remainingItemsToRemove == 0)
						{
							break;
						}

						lastDeletedContentIndex = 0;
					}
				}

				return firstDeletedContentIndex;
			}

			#endregion // RemoveGroupItemRange

			#region ReplaceContent

			/// <summary>
			/// Replaces numberOfItemsToReplace items of leafNode's content, starting at
			/// indexInTargetGroup of targetGroup, with items from newTempGroups starting at
			/// firstChangeIndexOffset. Afterwards itemDelta more items are inserted, or -itemDelta
			/// more are removed. Overwriting in place is tried first; a multi-group or unmergeable
			/// replacement rebuilds the leaf's groups.
			/// </summary>
			protected void ReplaceContent(LeafLayoutNode leafNode, RichTextContentGroupBase targetGroup, int indexInTargetGroup, List<RichTextContentGroupBase> newTempGroups, int newTempGroupIndex, int firstChangeIndexOffset, int numberOfItemsToReplace, int itemDelta)
			{
				// make sure we need to do something
				if (numberOfItemsToReplace < 1)
				{
					// With nothing to replace, the change is a pure insertion or removal of
					// itemDelta items.
					if (itemDelta > 0)
						this.InsertContent(leafNode, targetGroup, indexInTargetGroup, newTempGroups, newTempGroupIndex, firstChangeIndexOffset, itemDelta);
					else if (itemDelta < 0)
						this.RemoveContentFromLeaf(leafNode, targetGroup, indexInTargetGroup, -itemDelta);

					return;
				}

				// No replacement content, or a single empty temp group, makes the replace a
				// removal of the replaced items.
				if (newTempGroups == null || (newTempGroups.Count == 1 && newTempGroups[0]._contentItems.Count == 0))
				{
					this.RemoveContentFromLeaf(leafNode, targetGroup, indexInTargetGroup, numberOfItemsToReplace);
					return;
				}

				RichTextContentGroupBase existingGroup = targetGroup;
				int indexOfGroup = _pnode.GetIndexOfGroup(existingGroup);
				if (indexOfGroup < 0)
				{
					Utilities.LogDebuggerError("Internal structure invalid, can't find old content group during a replace operation", RichTextLayoutAssertReason.ItemsMergedHaveDifferentOffsetsOrAreNotTouching, "Global");
					return;
				}

				// have a current temp group so we can track of where we are in the multiple
				// groups we may be replacing with
				int tempGroupIndex = newTempGroupIndex;
				RichTextContentGroupBase currentTempGroup = newTempGroups != null ? newTempGroups[tempGroupIndex] : null;
				int tempGroupCount = currentTempGroup._contentItems.Count;
				int indexInTempGroup = firstChangeIndexOffset;
				// try to make the changes within the current group.

				#region Standard Logic
				if (newTempGroups.Count > 1 || existingGroup.AreContentsMergeable(currentTempGroup) == false)
				{
					// Several temp groups, or settings that differ from the target, make the whole
					// leaf be removed and its new groups inserted where its first item was.
					int indexOfTargetGroup = _pnode.GetIndexOfGroup(leafNode._firstGroup);

					int firstDeletedItemIndex = this.RemoveGroupItemRange(indexOfTargetGroup, leafNode._firstContentIndexInGroup, leafNode._totalContentItems);
					this.InsertGroupItemRange(leafNode, indexOfTargetGroup, firstDeletedItemIndex, newTempGroups);

					// since the content should generally change in these cases, i don't want
					// to bother with not updating the layout nodes with the new groups so just exit
					// here and let the normal process take care of updating the old with the new.
					//
					return;
				}

				// Normally we update the node if the changes don't hit the last group. If we replace the last group's
				// contents we still need to update the node because those groups are no longer valid.
				int itemsToUpdateOnNode = numberOfItemsToReplace;

				// since the changes should be able to fit into the existing group, try to make all of 
				// the changes until we get a group too small to fit the new contents.
				int replacedCount = 0;
				// From here there is a single temp group whose settings merge with the target
				// group, so items are overwritten slot by slot.
				RichTextContentGroupBase group = existingGroup;
				int indexInGroup = indexInTargetGroup;
				int currentGroupItemCount = group._contentItems.Count;

				// We can also insert groups as necessary.
				RichTextContentGroupBase splitGroup = null;
				// Stops when every item is replaced or when itemsToUpdateOnNode reaches 0, which
				// happens when the paragraph's groups run out during a replace.
				while (replacedCount < numberOfItemsToReplace && itemsToUpdateOnNode > 0)
				{
					while (indexInGroup < currentGroupItemCount)
					{
						if (replacedCount >= numberOfItemsToReplace)
						{
							break;
						}

						// A later group with settings that cannot merge has its items moved one by
						// one into a split group. That group is cloned from the temp group and
						// inserted just before it.
						if (!group.AreContentsMergeable(currentTempGroup))
						{
							if (splitGroup == null)
							{
								splitGroup = currentTempGroup.CloneSettings();
								splitGroup._firstLeafNode = leafNode;
								_pnode._groups.Insert(indexOfGroup, splitGroup);
								indexOfGroup++;
							}

							splitGroup._contentItems.Add(
								currentTempGroup._contentItems.Array[indexInTempGroup]);
							group._contentItems.RemoveAt(indexInGroup);
							replacedCount++;
							indexInTempGroup++;

							// A group emptied by moving its items out is removed. If it was the
							// last group, a pending insertion continues at the end of the split
							// group.
							if (group._contentItems.Count == 0)
							{
								_pnode._groups.RemoveAt(indexOfGroup);
								indexInGroup = 0;

								if (indexOfGroup < _pnode._groups.Count)
								{
									group = _pnode._groups.Array[indexOfGroup];
									currentGroupItemCount = group._contentItems.Count;
								}
								else
								{
									itemsToUpdateOnNode = 0;

									if (itemDelta <= 0)
										break;

									// otherwise we should continue and deal with the insertion later
									group = splitGroup;
									indexInGroup = splitGroup._contentItems.Count;
									break;
								}
							}

							if (replacedCount == numberOfItemsToReplace)
							{
								// the current replace operation has been handled
								break;
							}

							if (itemsToUpdateOnNode == 0)
							{
								// no more space on the node to accept the replacements
								break;
							}
						}
						else
						{
							// A mergeable slot ends the current split group, so a later
							// unmergeable run gets a new one.
							if (splitGroup != null)
								splitGroup = null;

							// Mergeable items simply overwrite the existing slot, leaving group
							// sizes unchanged.
							group._contentItems.Array[indexInGroup] = currentTempGroup._contentItems.Array[indexInTempGroup];
							indexInGroup++;
							replacedCount++;
							indexInTempGroup++;
						}

						itemsToUpdateOnNode--;

						if (replacedCount == numberOfItemsToReplace ||
							itemsToUpdateOnNode == 0)
						{
							// the current replace operation has been handled
							break;
						}

						// Moves to the next temp group once the current one is used up. The inner
						// loop ends if there is none.
						if (indexInTempGroup >= tempGroupCount)
						{
							tempGroupIndex++;

							if (tempGroupIndex >= newTempGroups.Count)
							{
								break;
							}
							else
							{
								currentTempGroup = newTempGroups[tempGroupIndex];
								tempGroupCount = currentTempGroup._contentItems.Count;
								indexInTempGroup = 0;
							}
						}
					}

					// When the current paragraph group is used up, the replace continues at
					// position 0 of the next group, or stops at the end of the list.
					if (itemsToUpdateOnNode > 0 && indexInGroup >= currentGroupItemCount)
					{
						// may need to switch to a new group
						indexOfGroup++;

						if (indexOfGroup >= _pnode._groups.Count)
						{
							break;
						}

						group = _pnode._groups.Array[indexOfGroup];
						currentGroupItemCount = group._contentItems.Count;
						indexInGroup = 0;
					}
				}

				// now handle any addition or removal that needs to be handled
				if (itemDelta < 0)
				{
					// The extra removal or insertion starts exactly where the replacement stopped,
					// in the group and temp position reached above.
					this.RemoveContentFromLeaf(leafNode, group, indexInGroup, -itemDelta);
				}
				else if (itemDelta > 0)
				{
					this.InsertContent(leafNode, group, indexInGroup, newTempGroups, tempGroupIndex, indexInTempGroup, itemDelta);
				}
				#endregion Standard Logic
			}
			#endregion //ReplaceContent
			#endregion // Protected members

			#region Private Members

			/// <summary>
			/// When the last item on a line is a tab, sets its width so the line reaches the next
			/// tab position. A list-number tab at or before the subsequent-line offset instead
			/// reaches that offset. The tab's group, slot and line index are recorded in the line
			/// pass state.
			/// </summary>
			private void AlignTab(RichTextLine line)
			{
				int lineIndex = line.Count - 1;

				if (!line[lineIndex].IsTab)
					return;

				RichTextContentGroupBase group = line._contentItems.Array[lineIndex]._group;
				int contentItemIndexInGroup = line._contentItems.Array[lineIndex]._contentItemIndexInGroup;

				RichTextLineContent tabContent = line[lineIndex];
				Extent left = tabContent.RelativeOffsetX;

				Extent alignedRight = new Extent();
				TabStopLeader leader = TabStopLeader.None;

				// A list number ending before the subsequent-line offset aligns the text after it
				// with the wrapped lines.
				if (group is ListNumberContentGroup && left <= this._subsequentLineOffsetX)
				{
					alignedRight = _subsequentLineOffsetX;
				}
				else
				{
					alignedRight = GetNextTabPosition(left,
						group._font, out leader, out _linePassLastTab);
				}

				// Only TabContent receives the leader chosen for the tab stop.
				TabContent tab = tabContent.RawContent as TabContent;
				if (tab != null)
					tab.InitializeLeader(leader);

				// The tab's width is the gap from its left edge to the aligned position. For
				// example, an edge at 30 aligning to 48 gives 18. The line width then becomes 48
				// plus the tab's trailing space width.
				Extent itemWidth = (alignedRight - left);

				group._contentItems.Array[contentItemIndexInGroup]._width = itemWidth;
				line._width = alignedRight + tabContent.TrailingSpaceWidth;

				// These values describe the line's most recent tab, and the decimal-separator flag
				// is reset for the content that follows it.
				_linePassLastTabLineIndex = lineIndex;
				_linePassLastTabGroup = group;
				_linePassLastTabGroupContentIndex = contentItemIndexInGroup;
				_linePassWasDecimalSeparatorFound = false;
			}

			/// <summary>
			/// Places one item at the current X on the line being built and advances X by the
			/// item's width. A tab is aligned instead, and X continues from the resulting line
			/// width.
			/// </summary>
			private void AppendContentToLine(RichTextLineContentData linecontentdata, Extent itemWidth)
			{
				// A group's first item fixes the group's first line and line position.
				// RelayoutLines later reads these to find where a change starts.
				if (linecontentdata._contentItemIndexInGroup == 0)
				{
					linecontentdata._group._firstLine = _linePassLine;
					linecontentdata._group._firstLineContentIndex = _linePassLineContentIndex;
				}

				linecontentdata._offsetX = _linePassCurrentLineOffsetX;

				_linePassLine._contentItems.Add(linecontentdata);

				_linePassLineContentIndex++;

				// Tabs are detected by their underlying text. Their measured width is replaced by
				// AlignTab, so the next item starts at the new line width.
				if ("\t" == linecontentdata._group._contentItems.Array[linecontentdata._contentItemIndexInGroup].UnderlyngText)
				{
					this.AlignTab(_linePassLine);
					_linePassCurrentLineOffsetX = _linePassLine._width;
				}
				else
					_linePassCurrentLineOffsetX += itemWidth;

			}

			#endregion // Private Members
		}

		#endregion // LayoutHelperBase class
	}
}
