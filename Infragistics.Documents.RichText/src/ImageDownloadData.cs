/*
 * Holds the state of one image download: the URI string, received bytes, resulting image, any
 * error, and a status that starts as not started.
 */
using System;
using System.Net.Cache;

namespace Infragistics.Documents.RichText
{
	internal class ImageDownloadData
	{
		#region ImageDownloadData

		internal string _uriString;
		internal byte[] _buffer;
		internal RichTextImage _downlaodedImage;
		internal Exception _error;
		internal RichTextImageStatus _status;

		internal ImageDownloadData(string uriString){
			this._uriString = uriString;
			this._status = RichTextImageStatus.DownloadNotStarted;
		}

		#endregion //ImageDownloadData
	}
}
