using System;
using System.Security.Permissions;

namespace IDRSNET {
	/// <summary>Module Leadtools IDRS.Extension</summary>
	public class LeadtoolsExtensions {
		/// <summary>Leadtools JPEG2000 extension.</summary>
		public const Int32 JPEG2000 = 0;
		
		/// <summary>number of available extensions</summary>
		public const Int32 AvailableExtensionsCount = 1;
	}
}
