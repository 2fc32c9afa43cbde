using System;
using System.Security.Permissions;

namespace IDRSNET {
	/// <summary>Module Preprocessing IDRS.Extension</summary>
	public class PreprocessingExtensions {
        /// <summary>Advanced Preprocessing extension.</summary>
		public const Int32 AdvancedPreprocessing = 0;
		
		/// <summary>number of available extensions</summary>
		public const Int32 AvailableExtensionsCount = 1;
	}
}
