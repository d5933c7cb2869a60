/*
 * Exposes the treemap to UI Automation and implements the MultipleView pattern by packing layout
 * type and orientation into one integer view id. The low two bits hold the LayoutType value and
 * the value 4 flags vertical orientation, except for Squarified, which has a single id with no
 * orientation. SetCurrentView and GetViewName act only on ids listed in supportedViews. The
 * constructor subscribes to LayoutTypeChanged so that layout changes are raised as CurrentView
 * property-change events for listening clients.
 */
using System;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Automation;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts.AutomationPeers
{
    public class XamTreemapAutomationPeer : FrameworkElementAutomationPeer, IMultipleViewProvider
    {
        private XamTreemap _treemap;

        /// <summary>
        /// TypeMask keeps bits 0–1, enough for the LayoutType values 0–2, and Vertical sits above
        /// them so it can be OR-ed in without clashing.
        /// </summary>
        private static readonly int TypeMask = 3;
        private static readonly int Vertical = 4;

        /// <summary>
        /// The five valid ids are 0 (SliceAndDice), 1 (Squarified), 2 (Strip), 4 (vertical
        /// SliceAndDice) and 6 (vertical Strip).
        /// </summary>
        private static readonly int[] supportedViews = new int[] { 
            (int)LayoutType.SliceAndDice, 
            (int)LayoutType.Squarified, 
            (int)LayoutType.Strip, 
            (int)LayoutType.SliceAndDice | Vertical, 
            (int)LayoutType.Strip | Vertical };

        public XamTreemapAutomationPeer(XamTreemap treemap) : base(treemap)
        {
            Treemap = treemap;
            Treemap.LayoutTypeChanged += new EventHandler<LayoutTypeChangedEventArgs>(Treemap_LayoutTypeChanged);
        }

        public XamTreemap Treemap
        {
            get { return this._treemap; }
            set { this._treemap = value; }
        }

       
        public int CurrentView
        {
            get
            {
                // Squarified or a horizontal layout gives the bare type value; otherwise the
                // vertical flag is added, e.g. vertical Strip gives 2 | 4 = 6.
                if (Treemap.LayoutType == LayoutType.Squarified || Treemap.LayoutOrientation == Orientation.Horizontal)
                    return (int)Treemap.LayoutType;
                else
                    return Vertical | (int)Treemap.LayoutType;
            }
        }

        public int[] GetSupportedViews()
        {
            return supportedViews;
        }

        public string GetViewName(int viewId)
        {
            if (!IsValidId(viewId))
                return string.Empty;

            // Example: id 6 gives 6 & 3 = 2 (Strip), and 6 & 4 is nonzero, so the name is
            // "Vertical Strip". An unknown id yields an empty string.
            LayoutType type = (LayoutType)(viewId & TypeMask);
            if (type == LayoutType.Squarified)
                return type.ToString();

            if ((viewId & Vertical) != 0)
                return "Vertical " + type.ToString();
            else
                return "Horizontal " + type.ToString();
        }

        public void SetCurrentView(int viewId)
        {
            if (!IsValidId(viewId))
                return;
            // Ids outside the list, such as 5 (vertical Squarified), are ignored above. Id 1 sets
            // Squarified with a horizontal orientation because the flag is clear.
            Treemap.LayoutType = (LayoutType)(viewId & TypeMask);
            if ((viewId & Vertical) != 0)
                Treemap.LayoutOrientation = Orientation.Vertical;
            else
                Treemap.LayoutOrientation = Orientation.Horizontal;
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Custom;
        }

        protected override string GetClassNameCore()
        {
            return Treemap.GetType().Name;
        }

        protected override string GetNameCore()
        {
            if (string.IsNullOrEmpty(Treemap.Name))
            {
                return Treemap.GetType().Name;
            }
            return Treemap.Name;
        }

        public override object GetPattern(PatternInterface patternInterface)
        {
            // Returning this peer for MultipleView lets clients reach the IMultipleViewProvider
            // members above.
            if (patternInterface == PatternInterface.MultipleView)
                return this;
            return base.GetPattern(patternInterface);
        }

        void Treemap_LayoutTypeChanged(object sender, LayoutTypeChangedEventArgs e)
       {
            RaiseLayoutTypeChangedEvent(e.NewLayoutType);
        }

        private void RaiseLayoutTypeChangedEvent(LayoutType newLayoutType)
        {
            // Skips building the event when no automation client is listening for property
            // changes.
            if (AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged))
            {
                // The event carries LayoutType values rather than the combined view id, with
                // Squarified passed as the old value.
                RaisePropertyChangedEvent(MultipleViewPatternIdentifiers.CurrentViewProperty, LayoutType.Squarified, newLayoutType);
            }
        }

        private bool IsValidId(int viewId)
        {
            // An id is valid only on an exact match with one of the five supported ids.
            for (int i = 0; i < supportedViews.GetLength(0); ++i)
            {
                if (viewId == supportedViews[i])
                    return true;
            }
            return false;
        }
    }
}
