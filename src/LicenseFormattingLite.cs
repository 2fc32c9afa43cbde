using System;

namespace IDRSNET {

/// Provides access to members for handling the FormattingLite license.
	public class LicenseFormattingLite {
		private Int32 m_iLicenseType;
		private String m_strSoftwareKey;
		private Boolean[] m_colLoadExtensions;
		private String[] m_colExtensionsSoftwareKeys;

		/// Creates a new instance of the LicenseFormatting class with the specific SoftwareKey.
		/// <param name="iLicenseType">Desired license type.</param>
		/// <param name="strSoftwareKey">License's SoftwareKey.</param>
		public LicenseFormattingLite(Int32 iLicenseType, String strSoftwareKey) {
			// Both constructors share Set, so a null key passed here is stored as null rather than
			// rejected.
			Set(iLicenseType, strSoftwareKey);
		}

		/// Creates an instance of the LicenseFormattingLite class.
		public LicenseFormattingLite() {
			Set(0, "");
		}

/// Gets/Sets desired license type.
		public Int32 LicenseType {
			get {
				return this.m_iLicenseType;
			}
			set {
				this.m_iLicenseType = value;
			}
		}

/// Gets/Sets SoftwareKey.
		public String SoftwareKey {
			get {
				return this.m_strSoftwareKey;
			}
			set {
				// The setter copies its value and throws on null, unlike the constructor path
				// through Set.
				this.m_strSoftwareKey = String.Copy(value);
			}
		}

/// Gets/Sets list of desired extensions to load.
/// <value>
/// Required number of extensions to load is 2. 
/// Please, refer to 'Licensing' appendix in every engine (DRS/ICR/BarCode/Preprocessing/Formatting) for extensions indexes.<br/>
/// Note: Client should ONLY pass one SoftwareKey per each extension PRIOR to loading the engines.
/// </value>
		public Boolean[] ExtensionsToLoad {
			// The array is returned by reference and stays two elements long.
			get {
				return this.m_colLoadExtensions;
			}
		}

/// Gets/Sets list of SoftwareKeys corresponding to ExtensionsToLoad.
/// <value>
/// Required number of extensions to load is 2. 
/// Please, refer to 'Licensing' appendix in every engine (DRS/ICR/BarCode/Preprocessing/Formatting) 
/// for extensions indexes.<br/>Note: Client should ONLY pass one SoftwareKey per each extension PRIOR 
/// to loading the engines.
/// </value>
		public String[] ExtensionsSoftwareKeys {
			get {
				return this.m_colExtensionsSoftwareKeys;
			}
		}

		/// <summary>
		/// Set stores the key without copying and builds two extension slots, with the flags false
		/// and the keys empty.
		/// </summary>
		private void Set(int iLicenseType, string strSoftwareKey) {
			m_iLicenseType = iLicenseType;
			m_strSoftwareKey = strSoftwareKey;
			m_colLoadExtensions = new bool[2];
			m_colExtensionsSoftwareKeys = new String[2];
			for (Int32 i = 0; (i < 2); i++) {
				this.m_colExtensionsSoftwareKeys[i] = "";
			}
		}
	}
}
