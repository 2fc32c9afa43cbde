using System;
using System.Security.Permissions;

namespace IDRSNET {
	/// <summary>
	/// Indexes of the extensions for the DRS module. The values are consecutive from 0, so
	/// AvailableExtensionsCount has to stay one past the last index.
	/// </summary>
	public class DRSExtensions {
		/// <summary>Asian Extension.</summary>
		public const Int32 Asian = 0;
		
		
		/// <summary>Hebrew Extension.</summary>
		public const Int32 Hebrew = 1;
		
		/// <summary>Banking Fonts Extension.</summary>
		public const Int32 BankingFonts = 2;
		
		/// <summary>ICR Extension.</summary>
		public const Int32 ICR = 3;
		
		/// <summary>Arabic Extension.</summary>
		public const Int32 Arabic = 4;
		
		/// <summary>number of available extensions</summary>
		public const Int32 AvailableExtensionsCount = 5;
	}
}
