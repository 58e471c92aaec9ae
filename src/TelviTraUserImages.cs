/*
 * Holds one user image record: a string external identifier, an int height, a long id and a string
 * URL, each behind a plain get/set property with no checks, so unset members read as null or zero.
 */
using System.Diagnostics;

namespace Obsalin
{
	public partial class TelviTraUserImages
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string externalId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int imageHeight;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long imageId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string imageUrl;

		public string external_id
		{
			get
			{
				return externalId;
			}
			set
			{
				externalId = value;
			}
		}

		public int height
		{
			get
			{
				return imageHeight;
			}
			set
			{
				imageHeight = value;
			}
		}

		public long id
		{
			get
			{
				return imageId;
			}
			set
			{
				imageId = value;
			}
		}

		public string url
		{
			get
			{
				return imageUrl;
			}
			set
			{
				imageUrl = value;
			}
		}
	}
}
