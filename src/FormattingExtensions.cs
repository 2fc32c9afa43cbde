using System;
using System.Security.Permissions;

namespace IDRSNET {
	/// <summary>Module Formatting IDRS.Extension</summary>
	public class FormattingExtensions {
        /// <summary>IHQC Extension.</summary>
		public const Int32 IHQC = 0;
		
		/// <summary>number of available extensions</summary>
		public const Int32 AvailableExtensionsCount = 1;
	}
}
