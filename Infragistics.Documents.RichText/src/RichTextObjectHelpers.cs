namespace Infragistics.Documents.RichText
{
    #region Using directives

    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Resources;
    using System.Windows.Threading;

    using Infragistics.Documents.RichText.Layout;
    using Infragistics.Documents.RichText.Serialization;
    using Infragistics.Shared;

    #endregion // Using directives

    /// <summary>
    /// Provides helper methods for working with rich text documents, their styles and settings.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static class RichTextObjectHelpers
    {
        #region Methods

        #region Resolution

        #region ApplyUnsupportedContentHighlight

        /// <summary>
        /// Applies the highlight settings used for unsupported content of the document to the specified run.
        /// </summary>
        /// <param name="document">The associated document. Nothing is applied when this is null.</param>
        /// <param name="runNode">The run whose settings will be updated.</param>
        public static void ApplyUnsupportedContentHighlight(RichTextDocument document, RunNode runNode)
        {
            // A null document means there are no highlight settings to apply, so the call does
            // nothing.
            if (document == null)
                return;

            var highlightSettings = document.UnsupportedContentHighlightSettingsResolved;
            // A run without settings receives a clone, so that later edits to the run do not
            // change the document's shared highlight settings.
            if (runNode.Settings == null)
            {
                runNode.Settings = (CharacterSettings)highlightSettings.Clone();
                return;
            }

            // Otherwise the highlight settings are merged with the run's existing settings; the
            // argument order decides which of the two wins where they conflict.
            runNode.Settings = Utilities.MergeHelper(highlightSettings, runNode.Settings);
        }
        #endregion // ApplyUnsupportedContentHighlight

        #region GetResolvedStyle

        /// <summary>
        /// Returns the resolved version of the specified style including the defaults.
        /// </summary>
        /// <typeparam name="TStyle">The type of the style.</typeparam>
        /// <param name="style">The style to resolve.</param>
        /// <param name="context">The node for which the style is resolved (may be null).</param>
        /// <returns>The resolved style.</returns>
        public static TStyle GetResolvedStyle<TStyle>(TStyle style, NodeBase context = null)
            where TStyle : RichTextStyleBase
        {
            // The cast assumes that resolving returns the same style type as the one given; a null
            // style throws.
            return (TStyle)style.GetResolvedIncludingDefaults(context);
        }
        #endregion // GetResolvedStyle

        #region GetUnsupportedImage

        /// <summary>
        /// Returns the image used in place of unsupported images.
        /// </summary>
        public static RichTextImage GetUnsupportedImage()
        {
            // The image is loaded lazily once from the application resources and cached in a
            // static field. Access is not synchronized, so two threads may both load it.
            if (_unsupportedImage == null)
                _unsupportedImage = RichTextImage.CreateFrom(Application.GetResourceStream(Utilities.GetImageUri("Images/unsupported.png")).Stream, RichTextImageFormat.Png);

            return _unsupportedImage;
        }

        private static RichTextImage _unsupportedImage;
        #endregion // GetUnsupportedImage

        #endregion // Resolution

        #region Public

        #region CreateEquivalentTableAreaCellSettings

        /// <summary>
        /// Creates a new instance that is initialized with the table cell settings of the supplied source.
        /// </summary>
        /// <param name="source">The source object that the values will be initialized from.</param>
        public static TableAreaCellSettings CreateEquivalentTableAreaCellSettings(TableCellSettings source)
        {
            // Props is enumerated as a set of storage indices, and each index is also used to look
            // up its prop info.
            Utilities.VerifyNotNull(source, "source");

            TableAreaCellSettings dest = new TableAreaCellSettings();
            var props = source.PropsInfo.Props;
            foreach (var index in props)
            {
                // skip the indexes that are not for area settings
                if (index <= 6 && index != 5 && index != 6)
                {
                    var info = props[index] as IRichTextPropInfo;
                    if (info != null)
                        info.CopyValueWithNotifications(source, dest);
                }
            }

            return dest;
        }
        #endregion // CreateEquivalentTableAreaCellSettings

        #region CreateEquivalentTableAreaRowSettings
        /// <summary>
        /// Creates a new instance that is initialized with the table row settings of the supplied source.
        /// </summary>
        /// <param name="source">The source object that the values will be initialized from.</param>
        /// <returns>A new instance containing the values of the row settings of the source.</returns>
        /// <seealso cref="TableAreaRowSettings"/>
        public static TableAreaRowSettings CreateEquivalentTableAreaRowSettings(TableRowSettings source)
        {
            Utilities.VerifyNotNull(source, "source");

            TableAreaRowSettings dest = new TableAreaRowSettings();
            var props = source.PropsInfo.Props;
            foreach (var index in props)
            {
                // skip the indexes that are not for area settings
                if (index <= 4 && index != 3 && index != 4)
                {
                    var info = props[index] as IRichTextPropInfo;
                    if (info != null)
                        info.CopyValueWithNotifications(source, dest);
                }
            }

            return dest;
        }
        #endregion // CreateEquivalentTableAreaRowSettings

        #region CreateEquivalentTableAreaTableSettings
        /// <summary>
        /// Creates a new instance that is initialized with the table settings of the supplied source.
        /// </summary>
        /// <param name="source">The source object that the values will be initialized from.</param>
        /// <returns>A new instance containing the values of the table settings of the source.</returns>
        /// <seealso cref="TableAreaTableSettings"/>
        public static TableAreaTableSettings CreateEquivalentTableAreaTableSettings(TableSettings source)
        {
            Utilities.VerifyNotNull(source, "source");

            TableAreaTableSettings dest = new TableAreaTableSettings();
            var props = source.PropsInfo.Props;
            foreach (var index in props)
            {
                // skip the indexes that are not for area settings
                if (index <= 5)
                {
                    var info = props[index] as IRichTextPropInfo;
                    if (info != null)
                        info.CopyValueWithNotifications(source, dest);
                }
            }

            return dest;
        }
        #endregion // CreateEquivalentTableAreaTableSettings

        #region CreateEquivalentTableRowSettingsExceptions
        /// <summary>
        /// Creates a new instance that is initialized with the table settings of the supplied source.
        /// </summary>
        /// <param name="source">The source object that the values will be initialized from.</param>
        /// <returns>A new instance containing the values of the table settings of the source.</returns>
        /// <seealso cref="TableRowSettingsExceptions"/>
        public static TableRowSettingsExceptions CreateEquivalentTableRowSettingsExceptions(TableSettings source)
        {
            Utilities.VerifyNotNull(source, "source");

            TableRowSettingsExceptions dest = new TableRowSettingsExceptions();
            var props = source.PropsInfo.Props;
            foreach (var index in props)
            {
                // skip the indexes that do not apply to row exceptions
                if (index <= 7)
                {
                    var info = props[index] as IRichTextPropInfo;
                    if (info != null)
                        info.CopyValueWithNotifications(source, dest);
                }
            }

            return dest;
        }
        #endregion // CreateEquivalentTableRowSettingsExceptions

        #region CreateRunNodeForUnsupportedContent

        /// <summary>
        /// Returns a node that should be used while handling unsupported content.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The owner is marked as unsupported content. Depending on the <see cref="UnsupportedContentHandlingMode"/> of the document, the 
        /// returned run is added to the owner (optionally marked to be highlighted) or a run containing the unsupported content message 
        /// is added to the owner instead.
        /// </para>
        /// </remarks>
        /// <param name="document">The associated document (may be null)</param>
        /// <param name="runOwner">The node to which the returned node is expected to be added (required).</param>
        /// <param name="haveCreatedRunInUnsupportedContentRegion">Specifies whether this method has been called previously with the same owner.</param>
        /// <returns>A new RunNode.</returns>
        /// <seealso cref="NodeBase.ChildNodes"/>
        public static RunNode CreateRunNodeForUnsupportedContent(RichTextDocument document, NodeBase runOwner, bool haveCreatedRunInUnsupportedContentRegion)
        {
            // The owner is always tagged as unsupported, whatever the mode is.
            runOwner.CustomAttributes.Add(new NodeAttribute { Name = "IG_IsUnsupported" });

            // Without a document the content is simply included, with no highlight or message.
            var mode = document == null
                ? UnsupportedContentHandlingMode.IncludeContent
                : document.UnsupportedContentHandlingMode;

            // A run is always returned, even in the Exclude and IncludeMessage modes where it is
            // not attached, so callers can fill it without checking.
            RunNode runNode = new RunNode();
            switch (mode)
            {
                case UnsupportedContentHandlingMode.IncludeAndHighlightContent:
                    runOwner.ChildNodes.Add(runNode);
                    runNode.CustomAttributes.Add(new NodeAttribute { Name = "HighlightAsUnsupported" });
                    break;
                case UnsupportedContentHandlingMode.IncludeContent:
                    runOwner.ChildNodes.Add(runNode);
                    break;
                case UnsupportedContentHandlingMode.IncludeMessage:
                    break;
                case UnsupportedContentHandlingMode.Exclude:
                    break;
            }

            // Here we will add the message at the start of the unsupported 
            // content region (to ensure it is not lost when the run is removed).
            //
            if (mode == UnsupportedContentHandlingMode.IncludeMessage &&
                !haveCreatedRunInUnsupportedContentRegion)
            {
                runOwner.ChildNodes.Add(new RunNode()
                {
                    Settings = (CharacterSettings)document.UnsupportedContentHighlightSettingsResolved.Clone(),
                    ChildNodes = new NodeCollection
                    {
                        new TextNode() { Text = document.UnsupportedContentMessageResolved }
                    }
                });
            }

            return runNode;
        }
        #endregion // CreateRunNodeForUnsupportedContent

        #region GetAssociatedDocument

        /// <summary>
        /// Retrieves the document instance which has been associated with the context.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// At times serializers may want to process the data differently based on the document with which the data will be loaded.
        /// </para>
        /// </remarks>
        /// <param name="context">The context from which the associated document is being requested.</param>
        /// <seealso cref="Serialization.LoadFromClipboardContext.AssociatedDocument"/>
        public static RichTextDocument GetAssociatedDocument(Infragistics.Documents.RichText.Serialization.LoadFromClipboardContext context)
        {
            return context.AssociatedDocument;
        }
        #endregion //GetAssociatedDocument

        #region GetImageNodeRenderSizeResolved

        /// <summary>
        /// Returns the value of the <see cref="RichTextSize"/> of the specified image node.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This member provides access to the nullable value of the <see cref="ImageNode.RenderSizeResolved"/> e.g. it is the value of the 
        /// <see cref="ImageNode.RenderSize"/> of the image node if explicitly specified or when that is null and 
        /// the <see cref="ImageNode.LayoutInfo"/> is not null, the value of the resolved <see cref="ImageNodeLayoutInfo.RenderSize"/>. 
        /// If the node is null and has not been layed out and has not been explicitly set an null value will be returned.
        /// </para>
        /// </remarks>
        /// <param name="node">The image node instance whose render size value will be returned.</param>
        /// <param name="useRenderSizeFromLayoutAsFallback">Indicates whether to honor the value of RenderSize(Resolved) from the LayoutInfo if the node's definition is null.</param>
        /// <seealso cref="ImageNode.LayoutInfo"/>
        public static RichTextSize? GetImageNodeRenderSizeResolved(ImageNode node, bool useRenderSizeFromLayoutAsFallback = false)
        {
            // The fallback flag only decides whether layout info is used when RenderSize is not
            // set.
            return node.GetRenderSizeResolved(useRenderSizeFromLayoutAsFallback);
        }
        #endregion // GetImageNodeRenderSizeResolved

        #region GetResolvedCellAndRowBorders

        /// <summary>
        /// Both outputs stay null when there is nothing to apply. Row borders are kept only on the
        /// sides of the cell that lie on the edge of the row, while cell borders apply to every
        /// side. For example, a middle cell in the first row takes only the row's Top border.
        /// </summary>
        internal static void GetResolvedCellAndRowBorders(TableBorderSettings rowBorderSettings, TableCellBorderSettings cellBorderSettings, TableCellLocationFlags cellLocation, bool hasCellSpacing, out BlockNodeBorders rowBorders, out BlockNodeBorders cellBorders)
        {
            rowBorders = null;
            cellBorders = null;

            // the row borders only apply to the sides of the cell that lie on the edge of the row
            RichTextBorder rowStart, rowEnd, rowTop, rowBottom;
            if (rowBorderSettings != null)
            {
                rowStart = ((cellLocation & TableCellLocationFlags.IsFirstCellInRow) != 0) ? rowBorderSettings.Start : null;
                rowEnd = ((cellLocation & TableCellLocationFlags.IsLastCellInRow) != 0) ? rowBorderSettings.End : null;
                rowTop = ((cellLocation & TableCellLocationFlags.IsTopCellInColumn) != 0) ? rowBorderSettings.Top : null;
                rowBottom = ((cellLocation & TableCellLocationFlags.IsBottomCellInColumn) != 0) ? rowBorderSettings.Bottom : null;

                // BlockNodeBorders takes bottom, start, end, top in that order, which is not the
                // order the values were computed in.
                rowBorders = new BlockNodeBorders(rowBottom, rowStart, rowEnd, rowTop);
            }

            // the cell borders are used as they are for every side
            RichTextBorder cellStart, cellEnd, cellTop, cellBottom;
            if (cellBorderSettings != null)
            {
                cellStart = cellBorderSettings.Start;
                cellEnd = cellBorderSettings.End;
                cellTop = cellBorderSettings.Top;
                cellBottom = cellBorderSettings.Bottom;
            }
            else
                cellBottom = cellTop = cellEnd = cellStart = null;

            // No cell border object is created when all four sides are null, so callers can tell
            // "no borders" apart from "empty borders". The row borders are still created even when
            // all four are null.
            if (cellStart != null || cellEnd != null || cellTop != null || cellBottom != null)
                cellBorders = new BlockNodeBorders(cellBottom, cellStart, cellEnd, cellTop);
        }
        #endregion // GetResolvedCellAndRowBorders

        #region PerformActionBypassingUndoHistory

        /// <summary>
        /// Performs an action on a document w/o adding to the undo stack and clearing the redo stack.
        /// </summary>
        /// <remarks>
        /// <para class="body">When a modification is performed against a document it will be recorded in the document's undo history
        /// so if desired, the undo operation associated with the change would be able to revert it. An action performed on the document
        /// may need to be done w/o updating the undo history however. This routine provides this functionality while guaranteeing
        /// that any pending changes are ended.</para>
        /// </remarks>
        /// <param name="document">The document against which the callback is being performed.</param>
        /// <param name="callback">The routine which should be called when the atomic operation has been initiated.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void PerformActionBypassingUndoHistory(RichTextDocument document, Action callback)
        {
            CoreUtilities.ValidateNotNull(document);
            CoreUtilities.ValidateNotNull(callback);

            // start the atomic operation with the flag to avoid updating the undo history.
            document.BeginAtomicOperation(null, null, true);

            try
            {
                // callback to the specified routine
                callback();
            }
            finally
            {
                // end the atomic operation even if the callback failed
                document.EndAtomicOperation();
            }
        }
        #endregion // PerformActionBypassingUndoHistory

        #region ResetMatchingProperties

        /// <summary>
        /// Clears properties which have values that match.
        /// </summary>
        /// <typeparam name="T">The type of the objects being processed.</typeparam>
        /// <param name="source">The navigational source containing one or more properties.</param>
        /// <param name="target">The target properties which will be reset.</param>
        /// <seealso cref="ResetOverridingProperties{T}"/>
        public static void ResetMatchingProperties<T>(T source, T target)
            where T : RichTextObjectBase
        {
            // A null on either side means there is nothing to compare, so the call does nothing.
            if (source == null || target == null)
                return;

            var props = source.PropsInfo.Props;
            // Props is enumerated from the source's info. The target must be of the same type T,
            // so the same indices apply to it.
            foreach (var index in source.PropsInfo.Props)
            {
                var info = props[index] as IRichTextPropInfo;

                // skip properties that are not copied
                if (info == null || info.CopyMethod == StoragePropsInfo.CopyMethod.None)
                    continue;

                bool valuesAreEqual = info.AreValuesEqual(source, target);

                // if the value on the target is the same as the source then put it back to the default
                // value so that it uses the value from the source.
                if (valuesAreEqual)
                {
                    // Resetting the target to the default lets it inherit the source value instead
                    // of repeating it.
                    info.SetValueWithNotifications(target, info.DefaultValue);
                    continue;
                }

                // if the property uses a clone of that object and both exist then we want to go and
                // process the settings recursively
                var isCloned = info.CopyMethod == StoragePropsInfo.CopyMethod.CopyClone;
                // A property that is not cloned and not equal is a real override, so it is kept.
                if (!isCloned)
                    continue;

                var sourceObj = source.PropsInfo.GetValue<object>(source, index) as RichTextObjectBase;
                var targetObj = target.PropsInfo.GetValue<object>(target, index) as RichTextObjectBase;

                if (sourceObj == null || targetObj == null)
                    continue;

                // Recurses into the nested settings objects, so that only the matching parts are
                // cleared.
                ResetMatchingProperties(sourceObj, targetObj);

                // if the target object now only has default values then reset the property on the target as well
                var isDefault = Utilities.HasAllDefaultProperties(targetObj);
                // If every nested value matched, the nested object is dropped altogether instead
                // of leaving an empty one behind.
                if (isDefault)
                    info.SetValueWithNotifications(target, info.DefaultValue);
            }
        }
        #endregion // ResetMatchingProperties

        #region ResetOverridingProperties
        /// <summary>
        /// Resets the properties of the target such that any property specified in the source is reset to its default.
        /// </summary>
        /// <typeparam name="T">The type of the objects being processed.</typeparam>
        /// <param name="source">The navigational source containing one or more properties.</param>
        /// <param name="target">The target properties which will be reset.</param>
        /// <seealso cref="ResetMatchingProperties{T}"/>
        public static void ResetOverridingProperties<T>(T source, T target)
            where T : RichTextObjectBase
        {
            if (source == null || target == null)
                return;

            var props = source.PropsInfo.Props;
            foreach (var index in source.PropsInfo.Props)
            {
                var info = props[index] as IRichTextPropInfo;

                if (info == null || info.CopyMethod == StoragePropsInfo.CopyMethod.None)
                    continue;

                // only if the source has a non-default value do we have to process this at all
                var isDefault = info.HasDefaultValue(source);
                if (isDefault)
                    continue;

                // if the property uses a clone of that object and both exist then we want to go and
                // process the settings recursively
                var isCloned = info.CopyMethod == StoragePropsInfo.CopyMethod.CopyClone;
                if (isCloned)
                {
                    var sourceObj = source.PropsInfo.GetValue<object>(source, index) as RichTextObjectBase;
                    var targetObj = target.PropsInfo.GetValue<object>(target, index) as RichTextObjectBase;

                    // When both nested objects exist, only the parts the source sets are cleared.
                    // Otherwise control falls through and the whole property is reset.
                    if (sourceObj != null && targetObj != null)
                    {
                        // we need to recursively check the child object in case a direct
                        // property was changed yet other properties were not
                        ResetOverridingProperties(sourceObj, targetObj);

                        // we will reset the value if the target object is now all default
                        // (i.e. we removed the values since they were overriding).
                        var isDefaultTarget = Utilities.HasAllDefaultProperties(targetObj);
                        if (isDefaultTarget)
                            info.SetValueWithNotifications(target, info.DefaultValue);
                        // Skips the unconditional reset below, so that any nested values the
                        // source does not set survive.
                        continue;
                    }
                }

                // The source sets this property, so the target's value is removed and the source
                // value applies.
                info.SetValueWithNotifications(target, info.DefaultValue);
            }
        }
        #endregion // ResetOverridingProperties

        #region ResetCharacterStyleCharacterSettingsResolvedFromBasedOn
        /// <summary>
        /// Updates the Character Settings on a specified Character Style removing any settings that are same as those on the associated BasedOn Style.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This member finds any CharacterSettings on the specified CharacterStyle that are the same value as their corresponding property value on 
        /// any existing style instance associated with the <see cref="OptionalStyle.BasedOn"/> style id and sets the Character Setting property to default.
        /// </para>
        /// </remarks>
        /// <param name="style">The CharacterStyle instance on the CharacterSettings property of which the update will be applied.</param>
        /// <seealso cref="ResetParagraphStyleCharacterSettingsResolvedFromBasedOn"/>
        /// <seealso cref="ResetParagraphStyleParagraphSettingsResolvedFromBasedOn"/>
        /// <seealso cref="ResetParagraphNodeSettingsResolvedFromStyle"/>
        /// <seealso cref="ResetRunNodeSettingsResolvedFromStyle"/>
        public static void ResetCharacterStyleCharacterSettingsResolvedFromBasedOn(CharacterStyle style)
        {
            // A style that is not in a collection has no based-on lookup, so it is left unchanged.
            RichTextStyleCollection styles = style.Owner;
            if (styles == null)
                return;

            var document = styles.Owner;
            
            // get the based on style and then get the corresponding resolved instance to account for styles that reside in
            // the resolver that have not defined any value so that their underlying instance is null (or risk not having
            // a based on style not in the collection).
            var baseStyle = (((styles[style.BasedOn] ?? RichTextSingleton<CharacterStyle>.Instance).GetResolvedHelper(true, document)) as CharacterStyle) ?? RichTextSingleton<CharacterStyle>.Instance;

            ResetMatchingProperties(baseStyle.CharacterSettings, style.CharacterSettings);
        }
        #endregion // ResetCharacterStyleCharacterSettingsResolvedFromBasedOn

        #region ResetParagraphStyleCharacterSettingsResolvedFromBasedOn
        /// <summary>
        /// Updates the Character Settings on a specified Paragraph Styles removing any settings that are same as those on the associated BasedOn Style.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This member finds any CharacterSettings on the specified ParagraphStyle that are the same value as their corresponding property value on 
        /// any existing style instance associated with the <see cref="OptionalStyle.BasedOn"/> style id and sets the Character Setting property to default.
        /// </para>
        /// </remarks>
        /// <param name="style">The ParagraphStyle instance on the CharacterSettings property of which the update will be applied.</param>
        /// <seealso cref="ResetCharacterStyleCharacterSettingsResolvedFromBasedOn"/>
        /// <seealso cref="ResetParagraphStyleParagraphSettingsResolvedFromBasedOn"/>
        /// <seealso cref="ResetParagraphNodeSettingsResolvedFromStyle"/>
        /// <seealso cref="ResetRunNodeSettingsResolvedFromStyle"/>
        public static void ResetParagraphStyleCharacterSettingsResolvedFromBasedOn(ParagraphStyle style)
        {
            RichTextStyleCollection styles = style.Owner;
            if (styles == null)
                return;

            var document = styles.Owner;
            
            // get the based on style and then get the corresponding resolved instance to account for styles that reside in
            // the resolver that have not defined any value so that their underlying instance is null (or risk not having
            // a based on style not in the collection).
            var baseStyle = (((styles[style.BasedOn] ?? RichTextSingleton<ParagraphStyle>.Instance).GetResolvedHelper(true, document)) as ParagraphStyle) ?? RichTextSingleton<ParagraphStyle>.Instance;

            ResetMatchingProperties(baseStyle.CharacterSettings, style.CharacterSettings);
        }
        #endregion // ResetParagraphStyleCharacterSettingsResolvedFromBasedOn

        #region ResetParagraphStyleParagraphSettingsResolvedFromBasedOn
        /// <summary>
        /// Updates the Paragraph Settings on a specified Paragraph Style removing any settings that are same as those on the associated BasedOn Style.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This member finds any ParagraphSettings on the specified ParagraphStyle that are the same value as their corresponding property value on 
        /// any existing style instance associated with the <see cref="OptionalStyle.BasedOn"/> style id and sets the Paragraph Setting property to default.
        /// </para>
        /// </remarks>
        /// <param name="style">The ParagraphStyle instance on the ParagraphSettings property of which the update will be applied.</param>
        /// <seealso cref="ResetCharacterStyleCharacterSettingsResolvedFromBasedOn"/>
        /// <seealso cref="ResetParagraphStyleCharacterSettingsResolvedFromBasedOn"/>
        /// <seealso cref="ResetParagraphNodeSettingsResolvedFromStyle"/>
        /// <seealso cref="ResetRunNodeSettingsResolvedFromStyle"/>
        public static void ResetParagraphStyleParagraphSettingsResolvedFromBasedOn(ParagraphStyle style)
        {
            RichTextStyleCollection styles = style.Owner;
            if (styles == null)
                return;

            var document = styles.Owner;
            
            // get the based on style and then get the corresponding resolved instance to account for styles that reside in
            // the resolver that have not defined any value so that their underlying instance is null (or risk not having
            // a based on style not in the collection).
            var baseStyle = (((styles[style.BasedOn] ?? RichTextSingleton<ParagraphStyle>.Instance).GetResolvedHelper(true, document)) as ParagraphStyle) ?? RichTextSingleton<ParagraphStyle>.Instance;

            ResetMatchingProperties(baseStyle.ParagraphSettings, style.ParagraphSettings);
        }
        #endregion // ResetParagraphStyleParagraphSettingsResolvedFromBasedOn

        #region ResetParagraphNodeSettingsResolvedFromStyle
        /// <summary>
        /// Updates the Paragraph Settings on a specified node removing any settings that are same as those specified by the associated ParagraphStyle.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This member finds any <see cref="ParagraphNode.Settings"/> on the specified ParagraphNode that are the same value as their corresponding property value on 
        /// any existing style instance and sets those properties to default.
        /// </para>
        /// </remarks>
        /// <param name="node">The ParagraphNode instance on the ParagraphSettings property of which the update will be applied.</param>
        /// <seealso cref="ResetCharacterStyleCharacterSettingsResolvedFromBasedOn"/>
        /// <seealso cref="ResetParagraphStyleCharacterSettingsResolvedFromBasedOn"/>
        /// <seealso cref="ResetParagraphStyleParagraphSettingsResolvedFromBasedOn"/>
        /// <seealso cref="ResetRunNodeSettingsResolvedFromStyle"/>
        public static void ResetParagraphNodeSettingsResolvedFromStyle(ParagraphNode node)
        {
            ParagraphSettings paraSettings;
            CharacterSettings charSettings;
            // The character settings are resolved only because the helper requires an out
            // argument; they are not used here.
            ParagraphNode.ResolveParagraphSettingsHelper(node, node.StyleId, null, out paraSettings, out charSettings);

            ResetMatchingProperties(paraSettings, node.Settings);
        }
        #endregion // ResetParagraphNodeSettingsResolvedFromStyle

        #region ResetRunNodeSettingsResolvedFromStyle
        /// <summary>
        /// Updates the Character Settings on a specified node removing any settings that are same as those specified by the associated parent CharacterStyle.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This member finds any CharacterSettings on the specified RunNode that are the same value as their corresponding property value on 
        /// any existing style instance.
        /// </para>
        /// </remarks>
        /// <param name="node">The RunNode instance on the Settings property of which the update will be applied.</param>
        /// <seealso cref="ResetCharacterStyleCharacterSettingsResolvedFromBasedOn"/>
        /// <seealso cref="ResetParagraphStyleCharacterSettingsResolvedFromBasedOn"/>
        /// <seealso cref="ResetParagraphStyleParagraphSettingsResolvedFromBasedOn"/>
        /// <seealso cref="ResetParagraphNodeSettingsResolvedFromStyle"/>
        public static void ResetRunNodeSettingsResolvedFromStyle(RunNode node)
        {
            // The run is resolved against its parent, its paragraph and its own style, so any
            // setting the run repeats from these is cleared.
            var charSettings = RunNode.ResolveRunSettingsHelper(node.Parent, node.GetAncestorNode<ParagraphNode>(), node.StyleId, null);

            ResetMatchingProperties(charSettings, node.Settings);
        }
        #endregion // ResetRunNodeSettingsResolvedFromStyle

        #region AreTableLevelSettingsEqual

        /// <summary>
        /// Compares the table level properties of two instances of <see cref="TableSettings"/>.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Only the properties with a storage index up to 7 are compared.
        /// <br /><br />
        /// Two null instances are considered equal; a null and a non-null instance are not. 
        /// </para>
        /// </remarks>
        /// <param name="x">Instance of TableSettings</param>
        /// <param name="y">Instance of TableSettings</param>
        /// <returns>true if two instances of TableSettings are equal; otherwise false.</returns>
        public static bool AreTableLevelSettingsEqual(TableSettings x, TableSettings y)
        {
            // Returns true only when both are null, and false when exactly one is null.
            if (x == null || y == null)
                return x == null && y == null;

            var props = x.PropsInfo.Props;
            foreach (int index in props)
            {
                // ignore the properties beyond the table level ones
                if (index > 7)
                    continue;

                IRichTextPropInfo info = props[index] as IRichTextPropInfo;
                if (info == null)
                    continue;

                if (!info.AreValuesEqual(x, y))
                    return false;
            }

            return true;
        }

        #endregion //AreTableLevelSettingsEqual

        #region CalculateRenderSize

        /// <summary>
        /// Calculates the size of a rectangle into which an given image would be fit while honoring any cropping or transform that may be desired.
        /// </summary>
        /// <param name="imageSize">The specified image size.</param>
        /// <param name="cropping">The cropping that will be applied to the specified image.</param>
        /// <param name="transform">The transform that will be applied to the specified image.</param>
        /// <returns>The size of the rectangle containing the transformed image.</returns>
        public static Size CalculateRenderSize(Size imageSize, RectOffsets? cropping, RichTextImageTransform transform)
        {
            // With no crop and no transform the image keeps its own size, so no layout info is
            // built.
            if (cropping == null && transform == null)
                return imageSize;

            // Layout is computed as if the parent were unsized, so the result is not limited by
            // any available space.
            return Utilities.CreateImageLayoutInfo(imageSize, cropping, transform, parentIsUnsized: true)._imageCropAreaSize;
        }
        #endregion // CalculateRenderSize

        #endregion // Public

        #endregion // Methods
    }
}
