/*
 * Keeps the adornment layers of one document view text area in two places: a dictionary from each
 * AdornmentLayerInfo to its layer, and the text area's Children, where layers sit in the order
 * PositionSorter gives their infos. The constructor caches the text area, its document view and
 * editor, then calls VerifyLayers, which creates each missing standard layer through
 * AddLayerPrivate and AddAdornmentLayer. The other methods look up or invalidate layers by info,
 * while the two remove methods change only Children and leave the dictionary as it is.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Documents.RichText;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Manages the adornment layers of a document view text area.
    /// </summary>
    internal class AdornmentLayersManager
    {
        // ---------------------- PROTECTED\PRIVATE PROPERTIES -------------------

        private Primitives.RichDocumentViewTextArea _viewTextArea;
        private RichDocumentView _documentView;
        private XamRichTextEditor _richTextEditor;
        private Dictionary<AdornmentLayerInfo, Primitives.AdornmentLayer> _layers;

        // ---------------------- CONSTRUCTORS AND INIT ---------------------------

        internal AdornmentLayersManager(Primitives.RichDocumentViewTextArea viewTextArea)
        {
            // Every link of the chain must be non-null, since the fields below are read from it
            // and new layers are built on the document view.
            CoreUtilities.ValidateNotNull(viewTextArea, "viewTextArea");
            CoreUtilities.ValidateNotNull(viewTextArea.DocumentView, "viewTextArea.DocumentView");
            CoreUtilities.ValidateNotNull(viewTextArea.DocumentView.RichTextEditor, "viewTextArea.DocumentView.RichTextEditor");

            _viewTextArea = viewTextArea;
            _documentView = viewTextArea.DocumentView;
            _richTextEditor = viewTextArea.DocumentView.RichTextEditor;

            // Runs last, after the fields are set, because AddLayerPrivate passes _documentView to
            // each layer and AddAdornmentLayer inserts into _viewTextArea.Children.
            VerifyLayers();
        }

        /// <summary>
        /// Created on first use with room for four entries; it grows past that when VerifyLayers
        /// adds its seven layers.
        /// </summary>
        private Dictionary<AdornmentLayerInfo, Primitives.AdornmentLayer> Layers
        {
            get
            {
                if (_layers == null)
                {
                    _layers = new Dictionary<AdornmentLayerInfo, Primitives.AdornmentLayer>(4);
                }

                return _layers;
            }
        }

        // ---------------------- PUBLIC\INTERNAL METHODS -------------------------

        /// <summary>
        /// Adds the adornemnt layer to adornment layers manager.
        /// </summary>
        /// <param name="adornmentLayerToAdd">The adorment layer.</param>
        internal void AddAdornmentLayer(Primitives.AdornmentLayer adornmentLayerToAdd)
        {
            // An info already stored is ignored, so a second layer with the same info is neither
            // kept nor shown.
            if (!this.Layers.ContainsKey(adornmentLayerToAdd.AdornmentLayerInfo))
            {
                Layers.Add(adornmentLayerToAdd.AdornmentLayerInfo, adornmentLayerToAdd);

                // All stored infos, the new one included, are sorted so the new layer's rank among
                // every layer can be read from the list.
                List<ISupportPositioning> supportPositioning = new List<ISupportPositioning>(Layers.Count);
                foreach (AdornmentLayerInfo sp in Layers.Keys)
                {
                    supportPositioning.Add(sp);
                }

                bool sortSucceeded;
                Infragistics.PositionSorter.Sort(supportPositioning, out sortSucceeded);

                // A failed sort is logged and the list is still used as it stands, so the layer is
                // inserted but its order among layers is undefined.
                if (sortSucceeded == false)
                {
                    RichTextEditorUtilities.LogDebuggerError(1, "Layout", "Invalid ISupportPositioning info specified for one or more AdornmentLayers.  AdornmentLayer order will be undefined.");
                }

                UIElementCollection childrenColl = _viewTextArea.Children;
                int childrenCount = childrenColl.Count;
                // The rank becomes the child index, which relies on Children holding the earlier
                // layers in the same sorted order. Example: sorted Background, SpellingError,
                // Middle with two children and the new layer at rank 1 goes in at index 1; rank 3
                // with two children is appended.
                int idx = supportPositioning.IndexOf(adornmentLayerToAdd.AdornmentLayerInfo);

                if (idx > -1)
                {
                    if (idx >= childrenCount)
                    {
                        childrenColl.Add(adornmentLayerToAdd);
                    }
                    else
                    {
                        childrenColl.Insert(idx, adornmentLayerToAdd);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the adorner layer related to specified AdornerLayerInfo.
        /// </summary>
        /// <param name="adornmentLayerInfo">The adorner layer info.</param>
        /// <returns></returns>
        internal Primitives.AdornmentLayer GetAdornmentLayer(AdornmentLayerInfo adornmentLayerInfo)
        {
            // Returns null for an info with no layer instead of letting the indexer throw.
            if (Layers.ContainsKey(adornmentLayerInfo))
            {
                return Layers[adornmentLayerInfo];
            }

            return null;
        }

        /// <summary>
        /// Invalidates all AdornmentLayers
        /// </summary>
        internal void InvalidateAllLayers()
        {
            // Walks the dictionary, so layers taken out of Children by the remove methods are
            // invalidated too.
            foreach (Primitives.AdornmentLayer layer in Layers.Values)
            {
                layer.InvalidateMeasure();
            }
        }

        /// <summary>
        /// Invalidates the layer for AdornmentLayerInfo specified.
        /// </summary>
        /// <param name="layerInfo">The layer info.</param>
        internal void InvalidateLayer(AdornmentLayerInfo layerInfo)
        {
            if (Layers.ContainsKey(layerInfo))
            {
                Layers[layerInfo].InvalidateMeasure();
            }
        }

        /// <summary>
        /// Removes the adornemnt layer to adornment layers manager.
        /// </summary>
        /// <param name="adornmentLayerToRemove">The adorment layer.</param>
        internal void RemoveAdornmentLayer(Primitives.AdornmentLayer adornmentLayerToRemove)
        {
            // Only Children changes; the dictionary keeps the entry, so GetAdornmentLayer still
            // returns it and a later AddAdornmentLayer with that info is skipped.
            if (_viewTextArea.Children.Contains(adornmentLayerToRemove))
            {
                _viewTextArea.Children.Remove(adornmentLayerToRemove);
            }
        }

        /// <summary>
        /// Removes all adornemnt layers to adornment layers manager.
        /// </summary>
        internal void RemoveAllAdornmentLayers()
        {
            // Removes every child of the text area, layers or not, and leaves the dictionary full,
            // so a following VerifyLayers finds each info present and adds nothing back.
            _viewTextArea.Children.Clear();
        }

        /// <summary>
        /// Makes sure that the layers that are supposed to exist exist.
        /// </summary>
        internal void VerifyLayers()
        {
            // Each standard info is added only when absent, so repeat calls add nothing; the order
            // of these calls does not set the visual order, which comes from the sort in
            // AddAdornmentLayer.
            if (!Layers.ContainsKey(AdornmentLayerInfo.BackgroundContent))
            {
                AddLayerPrivate(AdornmentLayerInfo.BackgroundContent);
            }

            if (!Layers.ContainsKey(AdornmentLayerInfo.SpellingError))
            {
                AddLayerPrivate(AdornmentLayerInfo.SpellingError);
            }

            if (!Layers.ContainsKey(AdornmentLayerInfo.MiddleContent))
            {
                AddLayerPrivate(AdornmentLayerInfo.MiddleContent);
            }

            if (!Layers.ContainsKey(AdornmentLayerInfo.ForegroundContent))
            {
                AddLayerPrivate(AdornmentLayerInfo.ForegroundContent);
            }

            if (!Layers.ContainsKey(AdornmentLayerInfo.Selection))
            {
                AddLayerPrivate(AdornmentLayerInfo.Selection);
            }

            if (!Layers.ContainsKey(AdornmentLayerInfo.Caret))
            {
                AddLayerPrivate(AdornmentLayerInfo.Caret);
            }

            if (!Layers.ContainsKey(AdornmentLayerInfo.EditGlyphs))
            {
                AddLayerPrivate(AdornmentLayerInfo.EditGlyphs);
            }
        }

        private void AddLayerPrivate(AdornmentLayerInfo layerInfo)
        {
            Primitives.AdornmentLayer adornmentLayer;

            // The layer type is picked by the info's Key string: three keys get their own
            // subclasses and any other key gets the base AdornmentLayer.
            if (layerInfo.Key == "BackgroundContent")
            {
                adornmentLayer = new Primitives.BackgroundContentAdornmentLayer(_documentView, layerInfo);
            }
            else if (layerInfo.Key == "MiddleContent")
            {
                adornmentLayer = new Primitives.MiddleContentAdornmentLayer(_documentView, layerInfo);
            }
            else if (layerInfo.Key == "ForegroundContent")
            {
                adornmentLayer = new Primitives.ForegroundContentAdornmentLayer(_documentView, layerInfo);
            }
            else
            {
                adornmentLayer = new Primitives.AdornmentLayer(_documentView, layerInfo);
            }

            this.AddAdornmentLayer(adornmentLayer);
        }
    }
}
