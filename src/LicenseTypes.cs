using System;
using System.Security.Permissions;

namespace IDRSNET {
	/// <summary>
	/// Only the values 2 and 4 are defined here. They are separate identifiers, not bit flags to
	/// combine.
	/// </summary>
	public class LicenseTypes {
        /// <summary>Custom software license type</summary>
		public const Int32 CustomSoftware = 2;
		
		/// <summary>Software license type</summary>
		public const Int32 Software = 4;
	}
}
