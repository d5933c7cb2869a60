/*
 * Combines several source scroll infos into one that scrolls them together. Sources are kept in a
 * weak dictionary, and this object listens to their property changes. Any source change other than
 * Offset, and any change on this object, marks it dirty and calls DirtyAction once per dirty
 * period. VerifyState then sets viewport and extent to the largest values among in-use sources and
 * pushes this object's Offset to each of them. Callers must call VerifyState for the dirty state
 * to be resolved.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Primitives
{
    internal class MergedScrollInfo : ScrollInfo, Infragistics.IPropertyChangeListener, Infragistics.ITypedPropertyChangeListener<object, string>
    {
        private bool _isSynchronizing;

        private bool _isDirty;

        private System.Collections.Generic.IDictionary<Infragistics.Controls.Primitives.ScrollInfo, object> _sourceScrollInfos;

        private System.Action _dirtyAction;

        internal MergedScrollInfo()
        {
            _sourceScrollInfos = new Infragistics.Collections.WeakDictionary<Infragistics.Controls.Primitives.ScrollInfo, object>(true, false);
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            this.Dirty();
            base.OnPropertyChanged(propertyName);
        }

        internal System.Action DirtyAction
        {
            get
            {
                return _dirtyAction;
            }
            set
            {
                _dirtyAction = value;
            }
        }

        internal bool IsDirty
        {
            get
            {
                return _isDirty;
            }
        }

        internal void Add(Infragistics.Controls.Primitives.ScrollInfo sourceScrollInfo)
        {
            // A source already present is skipped, so it is never listened to twice; the cast
            // requires each ScrollInfo to implement the typed change-notification interface.
            if (!_sourceScrollInfos.ContainsKey(sourceScrollInfo))
            {
                _sourceScrollInfos.Add(sourceScrollInfo, (object)null);
                ((Infragistics.ITypedSupportPropertyChangeNotifications<object, string>)sourceScrollInfo).AddListener((Infragistics.ITypedPropertyChangeListener<object, string>)this, true);
            }
        }

        internal void Dirty()
        {
            // DirtyAction fires only on the change from clean to dirty, so repeated changes before
            // VerifyState trigger a single call.
            if (_isDirty)
                return;
            _isDirty = true;
            if (_dirtyAction == null)
                return;
            _dirtyAction();
        }

        internal bool Remove(Infragistics.Controls.Primitives.ScrollInfo sourceScrollInfo)
        {
            bool flag = _sourceScrollInfos.Remove(sourceScrollInfo);
            if (flag)
                ((Infragistics.ITypedSupportPropertyChangeNotifications<object, string>)sourceScrollInfo).RemoveListener((Infragistics.ITypedPropertyChangeListener<object, string>)this);
            return flag;
        }

        internal void VerifyState()
        {
            if (!this._isDirty)
                return;
            this._isSynchronizing = true;
            try
            {
                // Example: in-use sources with viewport 100 and extent 500, and with viewport 80
                // and extent 700, give viewport 100 and extent 700; with no source in use, both
                // are 0.
                double viewport = 0.0;
                double extent = 0.0;
                foreach (Infragistics.Controls.Primitives.ScrollInfo key in (System.Collections.Generic.IEnumerable<Infragistics.Controls.Primitives.ScrollInfo>)_sourceScrollInfos.Keys)
                {
                    if (key.IsInUse)
                    {
                        viewport = Math.Max(viewport, key.Viewport);
                        extent = Math.Max(extent, key.Extent);
                    }
                }
                this.Initialize(viewport, extent, this.Offset);
                foreach (Infragistics.Controls.Primitives.ScrollInfo key in (System.Collections.Generic.IEnumerable<Infragistics.Controls.Primitives.ScrollInfo>)_sourceScrollInfos.Keys)
                {
                    if (key.IsInUse)
                        key.Offset = this.Offset;
                }
            }
            finally
            {
                // _isDirty is cleared only after syncing, so a Dirty call made while values are
                // pushed is absorbed rather than leaving the info dirty.
                this._isSynchronizing = false;
                this._isDirty = false;
            }
        }

        void Infragistics.ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object dataItem, string property, object extraInfo)
        {
            // Offset changes are ignored, which keeps the Offset writes in VerifyState from
            // marking the info dirty again.
            if (property == "Offset")
                return;
            this.Dirty();
        }
    }
}
