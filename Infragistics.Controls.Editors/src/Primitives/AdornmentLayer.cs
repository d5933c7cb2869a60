/*
 * A Panel that shows adornment elements over a RichDocumentView, placing each child at an absolute
 * pixel point stored on the child through a read-only attached property. AddAdornment wraps an
 * element in an AdornmentInfo, stamps that info on the element, adds the element to Children and
 * records the info in a lazily created list; RemoveAdornment takes the element and the info back
 * out. MeasureOverride measures every child against the full available size. ArrangeOverride then
 * reads each child's info to choose its origin, and reads a second attached flag to choose between
 * the panel's final size and the child's desired size. A change to an info's PixelLocation
 * invalidates measure, so the layer lays itself out again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Infragistics;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// Implements a layer used to provide adornments to a RichDocumentView
    /// </summary>
    /// <seealso cref="XamRichTextEditor"/>
    /// <seealso cref="RichDocumentView"/>
    public class AdornmentLayer : Panel
    {
        #region Member Variables

        /// <summary>
        /// Holds only the infos passed through AddAdornment; a child added to Children any other
        /// way has no entry here. Always reach it through the Adornments property, which creates
        /// it.
        /// </summary>
        private List<AdornmentInfo> _adornments;
        /// <summary>
        /// Set once in the constructor and never replaced; the Key property reads from it.
        /// </summary>
        private AdornmentLayerInfo _adornmentLayerInfo;

        #endregion //Member Variables
    
        #region Constructor
    
        /// <summary>
        /// All three arguments are checked for null before any state is stored. The editor is read
        /// from the view once, here, and RichTextEditor is never reassigned afterwards.
        /// </summary>
        internal AdornmentLayer( RichDocumentView documentView, AdornmentLayerInfo adornmentLayerInfo )
        {
            CoreUtilities.ValidateNotNull( documentView, "documentView" );
            CoreUtilities.ValidateNotNull( documentView.RichTextEditor, "documentView.RichTextEditor" );
            CoreUtilities.ValidateNotNull( adornmentLayerInfo, "adornmentLayerInfo" );
            
            this.DocumentView = documentView;
            this.RichTextEditor = documentView.RichTextEditor;
            _adornmentLayerInfo = adornmentLayerInfo;
        }
        #endregion //Constructor

        #region Base class overrides

        #region ArrangeOverride

        /// <summary>
        /// Adornments are arranged
        /// </summary>
        protected override Size ArrangeOverride( Size finalSize )
        {
            UIElementCollection childElements = this.Children;
            int count = childElements.Count;
            
            for ( int i = 0; i < count; ++i )
            {
                UIElement childElement = childElements[ i ];
                
                // Adornments are positioned absolutely.                
                AdornmentInfo adornmentInfo = GetAdornmentInfo( childElement );

                // The origin is the child's PixelLocation, or (0,0) when the child has no
                // AdornmentInfo. The size is the panel's finalSize when the child's
                // ShouldArrangeAdornmentWithFinalSize flag is set, and its DesiredSize otherwise.
                // For example, in a 300x200 panel, an adornment at (40,12) that measured 10x10
                // arranges to (40,12,10,10), or to (40,12,300,200) with the flag set.
                Rect childFinalLocation;

                // If there is an associated adornment info...
                if ( null != adornmentInfo )
                {
                    if ( ShouldArrangeAdornmentWithFinalSize( childElement ) )
                        childFinalLocation = new Rect( adornmentInfo.PixelLocation, finalSize );
                    else
                        childFinalLocation = new Rect( adornmentInfo.PixelLocation, childElement.DesiredSize );
                }
                else
                {
                    if ( ShouldArrangeAdornmentWithFinalSize( childElement ) )
                        childFinalLocation = new Rect( new Point( 0, 0 ), finalSize );
                    else
                        childFinalLocation = new Rect( new Point( 0, 0 ), childElement.DesiredSize );
                }

                childElement.Arrange( childFinalLocation );
            }

            // The panel always reports finalSize, wherever its children are placed.
            return finalSize;
        }

        #endregion ArrangeOverride

        #region MeasureOverride

        /// <summary>
        /// The adornments are measured
        /// </summary>
        protected override Size MeasureOverride( Size availableSize )
        {
            // Only a layer whose key is exactly BackgroundContent copies the editor's Background
            // onto itself. It does so on every measure pass, so a later change to the editor's
            // Background shows up at the next measure.
            if ( Key == "BackgroundContent" )
                this.Background = RichTextEditor.Background;

            UIElementCollection childElements = this.Children;
            int count = childElements.Count;

            for ( int i = 0; i < count; ++i )
            {
                UIElement childElement = childElements[ i ];

                // Each child is offered the whole available size; the DesiredSize it settles on
                // here is the size ArrangeOverride uses when the final-size flag is not set.
                childElement.Measure( availableSize );
            }

            // The panel claims all the space it is offered, whatever its children asked for.
            return availableSize;
        }
        #endregion //MeasureOverride

        #endregion //Base class overrides

        #region Public Properties

        #region Public

        #region DocumentView

        /// <summary>
        /// Returns the RichDocumentView associated with this AdornmentLayer.
        /// </summary>
        public RichDocumentView DocumentView
        {
            get;
            private set;
        }

        #endregion //DocumentView

        #region Key

        /// <summary>
        /// Returns the key associated with this adornment.
        /// </summary>
        public string Key
        {
            get
            {
                return this._adornmentLayerInfo.Key;
            }
        }

        #endregion //Key

        #endregion //Public

        #region Private

        #region AdornmentLayerInfo

        internal AdornmentLayerInfo AdornmentLayerInfo
        {
            get
            {
                return this._adornmentLayerInfo;
            }
        }

        #endregion //AdornmentLayerInfo

        #region Adornments

        /// <summary>
        /// Created on first access, so a layer that never receives an adornment allocates no list.
        /// </summary>
        private List<AdornmentInfo> Adornments
        {
            get
            {
                if ( this._adornments == null )
                    this._adornments = new List<AdornmentInfo>();

                return this._adornments;
            }
        }
        #endregion //Adornments

        #endregion //Private

        #endregion //Public Properties

        #region Public methods

        #region AddAdornment
        /// <summary>
        /// Adds an instance of an adornment for display in this AdornmentLayer.  
        /// </summary>
        /// <param name="adornmentElement">The UIElement that will be displayed as an adornment</param>
        /// <param name="adornmentLocation">The absolute location of the adornment relative to the origin of the RichDocumentView</param>
        /// <param name="userData">User data associated with this AdornmentInfo for later retrieval.</param>
        public AdornmentInfo AddAdornment( UIElement adornmentElement, Point adornmentLocation, Object userData )
        {
            AdornmentInfo adornmentInfo = new AdornmentInfo
            {
                Element = adornmentElement,
                PixelLocation = adornmentLocation,
                UserData = userData
            };

            // The info is attached before the element joins Children, so that ArrangeOverride can
            // find the location through GetAdornmentInfo. A null element fails here, before
            // anything has been added.
            adornmentElement.SetValue(AdornmentInfoPropertyKey, adornmentInfo);

            this.Children.Add(adornmentElement);
            
            // Adding the same element twice creates a second info and a second list entry.
            this.Adornments.Add(adornmentInfo);
            // This handler is what lets a later PixelLocation change on the returned info move the
            // element.
            adornmentInfo.PropertyChanged += new PropertyChangedEventHandler(adornmentInfo_PropertyChanged);

            return adornmentInfo;
        } 
        #endregion //AddAdornment

        #region RemoveAdornment
        /// <summary>
        /// Removes a specified adornment or adornments.  
        /// </summary>
        /// <param name="adornmentInfo">The AdornmentInfo instance to be removed from this layer.</param>
        /// <returns>
        /// Returns true if the adornment was removed, false otherwise.
        /// </returns>
        public bool RemoveAdornment(AdornmentInfo adornmentInfo)
        {
            // Membership is checked against the tracked list. An info from another layer, one that
            // was already removed, or null returns false and leaves Children untouched.
            if (this.Adornments.Contains(adornmentInfo))
            {
                this.Children.Remove(adornmentInfo.Element);
                this.Adornments.Remove(adornmentInfo);
                return true;
            }
            return false;
        }
        
        #endregion //RemoveAdornment

        #endregion //Public methods
        
        #region Private  Methods

        #region adornmentInfo_PropertyChanged
        private void adornmentInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only PixelLocation changes lead to relayout. Measure is invalidated rather than
            // arrange alone, so every child is measured again before it is repositioned.
            if (e.PropertyName == "PixelLocation")
                this.InvalidateMeasure();
        }
        #endregion // adornmentInfo_PropertyChanged

        #endregion //Private Methods

        #region Private Fields

        #region AdornmentInfoProperty
        /// <summary>
        /// Holds each adornment element's AdornmentInfo. Only code holding this key can set it, and
        /// its default is null, so GetAdornmentInfo returns null for children that never went
        /// through AddAdornment.
        /// </summary>
        internal static readonly DependencyPropertyKey AdornmentInfoPropertyKey = DependencyPropertyUtilities.RegisterAttachedReadOnly("AdornmentInfo", typeof(AdornmentInfo), typeof(AdornmentLayer), null);
        internal static readonly DependencyProperty AdornmentInfoProperty = AdornmentInfoPropertyKey.DependencyProperty;
        #endregion //AdornmentInfoProperty

        #region GetAdornmentInfo
        internal static AdornmentInfo GetAdornmentInfo( DependencyObject d )
        {
            return (AdornmentInfo)d.GetValue( AdornmentInfoProperty );
        }
        #endregion //GetAdornmentInfo

        #region RichTextEditor

        internal XamRichTextEditor RichTextEditor
        {
            get;
            private set;
        }

        #endregion //RichTextEditor

        #region ShouldArrangeAdornmentWithFinalSize

        /// <summary>
        /// Defaults to false, so a child is arranged at its desired size unless the flag has been
        /// set through this key.
        /// </summary>
        internal static readonly DependencyPropertyKey ShouldArrangeAdornmentWithFinalSizePropertyKey =
            DependencyPropertyUtilities.RegisterAttachedReadOnly(
                "ShouldArrangeAdornmentWithFinalSize", typeof( bool ), typeof( AdornmentLayer ),
                KnownBoxes.FalseBox );

        internal static readonly DependencyProperty ShouldArrangeAdornmentWithFinalSizeProperty =
            ShouldArrangeAdornmentWithFinalSizePropertyKey.DependencyProperty;

        internal static bool ShouldArrangeAdornmentWithFinalSize( DependencyObject d )
        {
            return (bool)d.GetValue( ShouldArrangeAdornmentWithFinalSizeProperty );
        }

        #endregion // ShouldArrangeAdornmentWithFinalSize
        
        #endregion //Private Fields
    }
}
