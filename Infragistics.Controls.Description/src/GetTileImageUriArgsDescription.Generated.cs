/*
 * Carries a tile request: the tile level, its X and Y position, and the image URI as a string.
 * Each setter stores its value and passes the property name to MarkDirty. The ints start at 0 and
 * the URI at null until set.
 */
using System;
using System.Runtime.CompilerServices;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
public  class GetTileImageUriArgsDescription : Description
	{
		#region Fields

        int _tileLevel;
		int _tilePositionX;
		int _tilePositionY;
		string _tileImageUri;

        #endregion // Fields
		/// <summary>
		/// Returns the same name its metadata class registers, GetTileImageUriArgs, and is declared
		/// virtual here rather than as an override.
		/// </summary>
		public virtual string Type
		{
			get { return "GetTileImageUriArgs"; }
		}

		[ClientName("tileLevel")]
		public int TileLevel
		{
		  get
		  {
		    return _tileLevel;
		  }
		  set
		  {
		    _tileLevel = value;
		    MarkDirty("TileLevel");
		  }
		}
		[ClientName("tilePositionX")]
		public int TilePositionX
		{
		  get
		  {
		    return _tilePositionX;
		  }
		  set
		  {
		    _tilePositionX = value;
		    MarkDirty("TilePositionX");
		  }
		}
		[ClientName("tilePositionY")]
		public int TilePositionY
		{
		  get
		  {
		    return _tilePositionY;
		  }
		  set
		  {
		    _tilePositionY = value;
		    MarkDirty("TilePositionY");
		  }
		}
		[ClientName("tileImageUri")]
		public string TileImageUri
		{
		  get
		  {
		    return _tileImageUri;
		  }
		  set
		  {
		    _tileImageUri = value;
		    MarkDirty("TileImageUri");
		  }
		}
	}
}
