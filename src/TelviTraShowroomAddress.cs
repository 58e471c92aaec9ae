/*
 * Holds one showroom address as eight string values, each kept in a private field and exposed
 * through a get/set property that stores and returns the value unchanged, with no validation,
 * trimming or null check.
 */
using System.Diagnostics;

namespace Obsalin
{
	public partial class TelviTraShowroomAddress
	{
		/// <summary>
		/// Every backing field is hidden from the debugger, so watch windows list only the
		/// properties and each value appears once.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pincode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string firstAddressLine;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string secondAddressLine;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string localityName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string cityName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string stateName;

		/// <summary>
		/// Coordinates are kept as text, not numbers; code needing arithmetic must parse them and
		/// handle null or malformed input itself.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string latitudeValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string longitudeValue;

		public string Pincode
		{
			get
			{
				return pincode;
			}
			set
			{
				pincode = value;
			}
		}

		public string addressLine1
		{
			get
			{
				return firstAddressLine;
			}
			set
			{
				firstAddressLine = value;
			}
		}

		public string addressLine2
		{
			get
			{
				return secondAddressLine;
			}
			set
			{
				secondAddressLine = value;
			}
		}

		public string locality
		{
			get
			{
				return localityName;
			}
			set
			{
				localityName = value;
			}
		}

		public string city
		{
			get
			{
				return cityName;
			}
			set
			{
				cityName = value;
			}
		}

		public string state
		{
			get
			{
				return stateName;
			}
			set
			{
				stateName = value;
			}
		}

		public string latitude
		{
			get
			{
				return latitudeValue;
			}
			set
			{
				latitudeValue = value;
			}
		}

		public string longitude
		{
			get
			{
				return longitudeValue;
			}
			set
			{
				longitudeValue = value;
			}
		}
	}
}
