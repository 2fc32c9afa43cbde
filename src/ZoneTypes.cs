using System;
using System.Security.Permissions;

namespace IDRSNET {
	/// <summary>
	/// These values match the codes in DocZone.ZoneType. For example, DocZone.ZoneType ==
	/// ZoneTypes.Table means the value is 2.
	/// </summary>
	public class ZoneTypes {
		/// <summary>Text zone.</summary>
		public const Byte Text = 0;
		
		/// <summary>Graphic zone.</summary>
		public const Byte Graphic = 1;
		
		/// <summary>Table zone.</summary>
		public const Byte Table = 2;
		
		/// <summary>Barcode zone.</summary>
		public const Byte BarCode = 3;
		
		/// <summary>Hand printed zone.</summary>
		public const Byte HandPrinted = 4;
	}
}
