using System;
using System.Security.Permissions;

namespace IDRSNET {
	/// <summary>Module ImageFile IDRS.Extension</summary>
	public class ImageFileExtensions {
		/// <summary>JPEG image file extension.</summary>
		public const Int32 JPEG = 0;
		
		/// <summary>number of available extensions</summary>
		public const Int32 AvailableExtensionsCount = 1;
	}
}
