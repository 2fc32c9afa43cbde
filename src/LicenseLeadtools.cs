using System;

namespace IDRSNET {

/// Provides access to members for handling the Leadtools license.
	public class LicenseLeadtools {
		/// <summary>
		/// This license holds two integer identifiers instead of a type and a software key.
		/// </summary>
		private Int32 m_iMinorVersionId;
		private Int32 m_iMajorVersionId;
		private Boolean[] m_colLoadExtensions;
		private String[] m_colExtensionsSoftwareKeys;

		/// Creates an instance of the LicenseLeadtools class the specific MinorVersionId and MajorVersionId.
		/// <param name="iMinorVersionId">Leadtools license.</param>
		/// <param name="iMajorVersionId">Leadtools license.</param>
		public LicenseLeadtools(Int32 iMinorVersionId, Int32 iMajorVersionId) {
			// The values are stored without any range checks.
			m_iMinorVersionId = iMinorVersionId;
			m_iMajorVersionId = iMajorVersionId;
			// One extension slot, with the flag false and the key empty by default.
			m_colLoadExtensions = new bool[1];
			m_colExtensionsSoftwareKeys = new String[1];
			for (Int32 i = 0; (i < 1); i++) {
				this.m_colExtensionsSoftwareKeys[i] = "";
			}
		}

		/// Creates a new instance of the LicenseLeadtools class.
		public LicenseLeadtools() {
			m_iMinorVersionId = 0;
			m_iMajorVersionId = 0;
			this.m_colLoadExtensions = new bool[1];
			this.m_colExtensionsSoftwareKeys = new String[1];
			for (Int32 i = 0; (i < 1); i++) {
				this.m_colExtensionsSoftwareKeys[i] = "";
			}
		}

/// Gets/Sets Leadtools license.
		public Int32 MinorVersionId {
			get {
				return this.m_iMinorVersionId;
			}
			set {
				this.m_iMinorVersionId = value;
			}
		}

/// Gets/Sets Leadtools license.
		public Int32 MajorVersionId {
			get {
				return this.m_iMajorVersionId;
			}
			set {
				this.m_iMajorVersionId = value;
			}
		}

/// Gets/Sets list of desired extensions to load.
/// <value>
/// Required number of extensions to load is 1. 
/// Please, refer to 'Licensing' appendix in every engine (DRS/ICR/BarCode/Preprocessing/Formatting) 
/// for extensions indexes. <br/> Note: Client should ONLY pass one SoftwareKey per each extension 
/// PRIOR to loading the engines.
/// </value>
		public Boolean[] ExtensionsToLoad {
			// The array is returned by reference and stays one element long.
			get {
				return this.m_colLoadExtensions;
			}
		}

/// Gets/Sets list of SoftwareKeys corresponding to ExtensionsToLoad.
/// <value>
/// Required number of extensions to load is 1. 
/// Please, refer to 'Licensing' appendix in every engine (DRS/ICR/BarCode/Preprocessing/Formatting)
/// for extensions indexes.<br/>Note: Client should ONLY pass one SoftwareKey per each extension 
/// PRIOR to loading the engines.
/// </value>
		public String[] ExtensionsSoftwareKeys {
			// The key at index 0 belongs to the flag at index 0 of ExtensionsToLoad.
			get {
				return this.m_colExtensionsSoftwareKeys;
			}
		}
	}
}
