using System;
using System.Security.Permissions;

namespace IDRSNET {
	/// <summary>Module FormattingLite IDRS.Extension</summary>
	public class FormattingLiteExtensions {
        /// <summary>SearchablePDF Extension.</summary>
		public const Int32 SearchablePDF = 0;
		
        /// <summary>EditableRTF Extension.</summary>
		public const Int32 EditableRTF = 1;
		
		/// <summary>number of available extensions</summary>
		public const Int32 AvailableExtensionsCount = 2;
	}
}
