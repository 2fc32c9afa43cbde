using System;
using System.Security.Permissions;

namespace IDRSNET {
	/// <summary>
	/// Indexes of the bar code extensions, running from 0 to 3. AvailableExtensionsCount is 4 and
	/// has to track any index that is added.
	/// </summary>
	public class BarCodeExtensions {
		/// <summary>PDF417 extension.</summary>
		public const Int32 PDF417 = 0;
		
		/// <summary>QRCODE extension.</summary>
		public const Int32 QRCODE = 1;
		
		/// <summary>EngineEvo i extension.</summary>
		public const Int32 EngineEvo_I = 2;
		
		/// <summary>DataMatrix extension.</summary>
		public const Int32 DataMatrix = 3;
		
		/// <summary>number of available extensions</summary>
		public const Int32 AvailableExtensionsCount = 4;
	}
}
