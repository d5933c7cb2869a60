/*
 * Describes a virtual data source on top of BaseDataSourceDescription. It adds section collapse
 * and default-expansion flags, paging sizes, a cache limit, a concurrency tag and a batching flag.
 * Each setter stores its value unchecked and calls MarkDirty with the property name, which is also
 * the property's key in VirtualDataSourceDescriptionMetadata.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Primitives;


namespace Infragistics.Controls.Description {
    [DontHide]
    [DontObfuscate]
    public class VirtualDataSourceDescription : BaseDataSourceDescription {
        public override string Type {
            get {
                return "VirtualDataSource";
            }
        }

        private bool _isSectionCollapsable;
        private bool _isSectionExpandedDefault;
        /// <summary>
        /// The requested and actual page sizes are independent fields. For example, setting
        /// PageSizeRequested to 50 leaves ActualPageSize unchanged, still 0 on a new instance.
        /// </summary>
        private int _pageSizeRequested;
        private int _maxCachedPages;
        private int _actualPageSize;
        private string _concurrencyTag;
        private bool _isBatchingEnabled;

        public VirtualDataSourceDescription() { }

        /// <summary>
        /// Both section flags default to false on a new instance.
        /// </summary>
        [ClientName("isSectionCollapsable")]
        public bool IsSectionCollapsable { 
            get {
                return _isSectionCollapsable;
            } 
            set {
                _isSectionCollapsable = value; 
                MarkDirty("IsSectionCollapsable"); 
            } 
        }

        [ClientName("isSectionExpandedDefault")]
        public bool IsSectionExpandedDefault { 
            get {
                return _isSectionExpandedDefault;
            } 
            set {
                _isSectionExpandedDefault = value; 
                MarkDirty("IsSectionExpandedDefault"); 
            } 
        }

        [ClientName("pageSizeRequested")]
        public int PageSizeRequested { 
            get {
                return _pageSizeRequested;
            } 
            set {
                _pageSizeRequested = value; 
                MarkDirty("PageSizeRequested"); 
            } 
        }

        /// <summary>
        /// No bound is enforced, so 0 or a negative cache limit is stored as given.
        /// </summary>
        [ClientName("maxCachedPages")]
        public int MaxCachedPages { 
            get {
                return _maxCachedPages;
            } 
            set {
                _maxCachedPages = value; 
                MarkDirty("MaxCachedPages"); 
            } 
        }

        /// <summary>
        /// ActualPageSize has a public setter like the others, so callers, not this class, keep it
        /// in step with the requested size.
        /// </summary>
        [ClientName("actualPageSize")]
        public int ActualPageSize { 
            get {
                return _actualPageSize;
            } 
            set {
                _actualPageSize = value; 
                MarkDirty("ActualPageSize"); 
            } 
        }

        /// <summary>
        /// Null until set, and any string is accepted.
        /// </summary>
        [ClientName("concurrencyTag")]
        public string ConcurrencyTag { 
            get {
                return _concurrencyTag;
            } 
            set {
                _concurrencyTag = value; 
                MarkDirty("ConcurrencyTag"); 
            } 
        }

        /// <summary>
        /// Batching starts off, since the field defaults to false.
        /// </summary>
        [ClientName("isBatchingEnabled")]
        public bool IsBatchingEnabled { 
            get {
                return _isBatchingEnabled;
            } 
            set {
                _isBatchingEnabled = value; 
                MarkDirty("IsBatchingEnabled"); 
            } 
        }
    }


}
