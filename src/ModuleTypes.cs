using System;
using System.Reflection;
using System.Security.Permissions;

namespace IDRSNET {
	/// <summary>
	/// Module identifiers are not contiguous. 0 to 4 are listed first, then 8 to 11 are listed out
	/// of order. Code cannot loop from 0 up to a count to visit every module.
	/// </summary>
	public class ModuleTypes {
		/// <summary>Document Recognition and Segmentation (DRS) Module</summary>
		public const Int32 DRS = 0;

		/// <summary>Bar Code Recognition (BarCode) Module</summary>
		public const Int32 BarCode = 1;

		/// <summary>Image Preprocessing (Preprocessing) Module</summary>
		public const Int32 Preprocessing = 2;

		/// <summary>Document Formatting (Formatting) Module</summary>
		public const Int32 Formatting = 3;

		/// <summary>Document Formatting Lite (FormattingLite) Module</summary>
		public const Int32 FormattingLite = 4;

		public const Int32 ImageFile = 10;
		
		public const Int32 Leadtools = 8;
		
		public const Int32 Fingerprint = 9;
		
		public const Int32 Snowbound = 11;
	}
}
