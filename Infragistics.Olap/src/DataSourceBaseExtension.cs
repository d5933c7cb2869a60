using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows;

namespace Infragistics.Olap
{
    /// <summary>
    /// Extends <see cref="DataSourceBase"/> with extension methods
    /// </summary>
    public static class DataSourceBaseExtension
    {
        #region SaveCustomizations
        /// <summary>
        /// Saves current <see cref="DataSourceBase"/> state into string
        /// </summary>
        /// <param name="dataSource">instance of <see cref="DataSourceBase"/> which is being saved</param>
        /// <returns>saved customization</returns>
        public static string SaveCustomizations(this DataSourceBase dataSource)
        {

            // With deferred layout updates the latest layout may not be applied yet, so it is
            // forced before the snapshot is taken.
            if(dataSource.DeferredLayoutUpdate)
            {
                //asking for update in full 
                //because the last layout update sent by the datasource should be 
                //reflected in the snapshot, in cas of deferred updates it is postponed
                //and have to be forced manually
                dataSource.RefreshGrid();
                // Stays empty if the dispatched task does not assign it, and then the empty string
                // is returned.
                string customizationXml = string.Empty;
                //forcing of update may be asynchrnous
                Action task = () => customizationXml = SaveCustomizationsImplementation(dataSource);
                // Dispatcher.Invoke blocks until the task runs at Background priority, which is
                // lower than the refresh work queued by RefreshGrid, so the snapshot sees the
                // refreshed layout. This needs Application.Current to be non-null.
                Application.Current.Dispatcher.Invoke(task, System.Windows.Threading.DispatcherPriority.Background);
                return customizationXml;
            }
            else
            {
                // Without deferred updates the layout is already current, so the snapshot is taken
                // directly on the calling thread.
                return SaveCustomizationsImplementation(dataSource);
            }
            
        }


        /// <summary>
        /// Saves current <see cref="DataSourceBase"/> state into stream of XML
        /// </summary>
        /// <param name="dataSource">instance of <see cref="DataSourceBase"/> which is being saved</param>
        /// <param name="stream">Output stream instance into which the result is saved</param>
        public static void SaveCustomizations(this DataSourceBase dataSource, Stream stream)
        {
            if (dataSource.DeferredLayoutUpdate)
            {
                //asking for update in full 
                //because the last layout update sent by the datasource should be 
                //reflected in the snapshot, in cas of deferred updates it is postponed
                //and have to be forced manually
                dataSource.RefreshGrid();
                //forcing of update may be asynchrnous
                Action task = () =>SaveCustomizationsImplementation(dataSource, stream);
                // Same ordering as the string overload: the write into the stream waits behind the
                // refresh, and Invoke returns only after the write finishes.
                Application.Current.Dispatcher.Invoke(task, System.Windows.Threading.DispatcherPriority.Background);
            }
            else
            {
                SaveCustomizationsImplementation(dataSource, stream);
            }
        } 
        #endregion SaveCustomizations

        #region LoadCustomizations
        /// <summary>
        /// Loads saved customization from XML string into <see cref="DataSourceBase"/> 
        /// </summary>
        /// <param name="dataSource">instance of <see cref="DataSourceBase"/></param>
        /// <param name="savedCustomizations">string representation of customization xml</param>
        /// <remarks>This methods does not guarantee customization of the dataSource to be completed when the method returns when the underlying data is being loaded by the datasource.
        /// In that case the actual re-customization takes place after the data load to the innert is completed</remarks>
        public static void LoadCustomizations(this DataSourceBase dataSource, string savedCustomizations)
        {
            // Null, empty and whitespace-only strings are all rejected before any snapshot is
            // created.
            if (string.IsNullOrWhiteSpace(savedCustomizations))
            {
                throw new ArgumentException(SR.GetString("InvalidStringParameter"), "savedCustomizations");
            }

            // The snapshot comes from the data source, so its concrete type matches that source.
            DataSourceSnapshot snapshot = dataSource.GetEmptySnapshot();
            //loading data into it
            snapshot.LoadXmlString(savedCustomizations);
            //applying customizations operation

            snapshot.BeginRestore(dataSource);
        }

        /// <summary>
        /// Loads saved customization from XML string into <see cref="DataSourceBase"/> 
        /// </summary>
        /// <param name="dataSource">instance of <see cref="DataSourceBase"/></param>
        /// <param name="savedCustomizations">string representation of customization xml</param>
        /// <param name="callback">callback is triggered when the originally passed datasource is customized</param>
        public static void LoadCustomizations(this DataSourceBase dataSource, string savedCustomizations, Action<string> callback)
        {
            // The arguments are validated before any event is attached, so a bad argument leaves
            // no handler behind.
            if (string.IsNullOrWhiteSpace(savedCustomizations))
            {
                throw new ArgumentException(SR.GetString("InvalidStringParameter"), "savedCustomizations");
            }
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }
            
            DataSourceSnapshot snapshot = dataSource.GetEmptySnapshot();
            // Declared as null first so the lambda can refer to itself and unsubscribe.
            EventHandler<DataSourceSnapshotRestoreCompletedEventArgs> restoreCompleted = null;
            restoreCompleted = (s, e) =>
            {
                // Unsubscribing before the callback means the callback fires at most once per
                // completed restore. The callback gets the error message, which is presumably null
                // or empty on success.
                snapshot.RestoreCompleted -= restoreCompleted;
                callback(e.ErrorMessage);
            };
            // Subscribed before BeginRestore, so a restore that completes synchronously still
            // reaches the callback.
            snapshot.RestoreCompleted+=restoreCompleted;
            //loading data into it
            snapshot.LoadXmlString(savedCustomizations);
            //applying customizations operation

            snapshot.BeginRestore(dataSource);
        }

        /// <summary>
        /// Loads saved customization from <see cref="DataSourceBase"/>
        /// </summary>
        /// <param name="dataSource">instance of <see cref="DataSourceBase"/></param>
        /// <param name="savedCustomizations">instance of <see cref="Stream"/>. This stream should be readable.
        /// If the stream has been used for saving or loading the savedCustomizations parameter should allready be positioned so that <see cref="Stream.Seek"/> is not required </param>        /// 
        /// <remarks>This methods does not guarantee customization of the dataSource to be completed when the method returns when the underlying data is being loaded by the datasource.
        /// In that case the actual re-customization takes place after the data load to the innert is completed</remarks>
        public static void LoadCustomizations(this DataSourceBase dataSource, Stream savedCustomizations)
        {
            // Length throws NotSupportedException on non-seekable streams, so only seekable,
            // readable, non-empty streams get past this check.
            if (savedCustomizations == null || savedCustomizations.CanRead == false || savedCustomizations.Length<1)
            {
                throw new ArgumentException(SR.GetString("InvalidStreamParameter"), "savedCustomizations");
            }
            DataSourceSnapshot snapshot = dataSource.GetEmptySnapshot();
            // The stream is always rewound to the start, so a stream just written by
            // SaveCustomizations can be passed straight back in.
            if (savedCustomizations.Position != 0)
            {
                savedCustomizations.Seek(0,SeekOrigin.Begin);
            }
            //loading data into it
            snapshot.LoadXmlStream(savedCustomizations);
            //applying customizations operation

            snapshot.BeginRestore(dataSource);
        }

        /// <summary>
        /// Loads saved customization from <see cref="DataSourceBase"/> and triggers the <paramref name="callback"/> when the originally passed datasource is customized
        /// </summary>
        /// <param name="dataSource">instance of <see cref="DataSourceBase"/></param>
        /// <param name="savedCustomizations">instance of <see cref="Stream"/>. This stream should be readable.
        /// If the stream has been used for saving or loading the savedCustomizations parameter should allready be positioned so that <see cref="Stream.Seek"/> is not required </param>        /// 
        /// <param name="callback">callback is triggered when the originally passed datasource is customized</param>
        public static void LoadCustomizations(this DataSourceBase dataSource, Stream savedCustomizations, Action<string> callback)
        {
            if (savedCustomizations == null || savedCustomizations.CanRead == false || savedCustomizations.Length < 1)
            {
                throw new ArgumentException(SR.GetString("InvalidStreamParameter"), "savedCustomizations");
            }
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }
            DataSourceSnapshot snapshot = dataSource.GetEmptySnapshot();
            EventHandler<DataSourceSnapshotRestoreCompletedEventArgs> restoreCompleted = null;
            restoreCompleted = (s, e) =>
            {
                snapshot.RestoreCompleted -= restoreCompleted;
                callback(e.ErrorMessage);
            };
            if (savedCustomizations.Position != 0)
            {
                savedCustomizations.Seek(0, SeekOrigin.Begin);
            }
            // The handler must be attached before BeginRestore in case the restore completes
            // synchronously.
            snapshot.RestoreCompleted+=restoreCompleted;
            //loading data into it
            snapshot.LoadXmlStream(savedCustomizations);

            //applying customizations
            snapshot.BeginRestore(dataSource);
        } 
        #endregion LoadCustomizations

        /// <summary>
        /// Each save builds a new empty snapshot, so no state is shared between calls.
        /// </summary>
        static string SaveCustomizationsImplementation(DataSourceBase dataSource)
        {
            DataSourceSnapshot snapshot = dataSource.GetEmptySnapshot();
            snapshot.GetSnapshot(dataSource);
            return snapshot.ToXmlString();
        }
        static void SaveCustomizationsImplementation(DataSourceBase dataSource,Stream stream)
        {
            DataSourceSnapshot snapshot = dataSource.GetEmptySnapshot();
            snapshot.GetSnapshot(dataSource);
            snapshot.ToXmlStream(stream);
        }
    }
}
