using System;

namespace IDRSNET {

/// Provides access to members for handling the BarCode license.
	public class LicenseBarCode {
		private Int32 m_iLicenseType;
		private String m_strSoftwareKey;
		private Boolean[] m_colLoadExtensions;
		private String[] m_colExtensionsSoftwareKeys;

		/// Creates instance of the LicenseBarcode class with the specific SoftwareKey.
		/// <param name="iLicenseType">Desired license type.</param>
		/// <param name="strSoftwareKey">License's SoftwareKey.</param>
		public LicenseBarCode(Int32 iLicenseType, String strSoftwareKey) {
			this.m_iLicenseType = iLicenseType;
			// String.Copy throws on null, so this constructor rejects a null key rather than
			// storing an empty string.
			this.m_strSoftwareKey = String.Copy(strSoftwareKey);
			// BarCode keeps four extension slots, with the flags false and the keys empty until
			// the caller fills them.
			this.m_colLoadExtensions = new bool[4];
			this.m_colExtensionsSoftwareKeys = new String[4];
			for (Int32 i = 0; (i < 4); i++) {
				this.m_colExtensionsSoftwareKeys[i] = "";
			}
		}

		/// Creates an instance of the LicenseBarCode class.
		public LicenseBarCode() {
			this.m_iLicenseType = 0;
			this.m_strSoftwareKey = "";
			this.m_colLoadExtensions = new bool[4];
			this.m_colExtensionsSoftwareKeys = new String[4];
			for (Int32 i = 0; (i < 4); i++) {
				this.m_colExtensionsSoftwareKeys[i] = "";
			}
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
				// A null value throws inside String.Copy.
				this.m_strSoftwareKey = String.Copy(value);
			}
		}

/// Gets/Sets list of desired extensions to load.
/// <value>
/// Required number of extensions to load is 4. 
/// Please, refer to 'Licensing' appendix in every engine 
/// (DRS/ICR/BarCode/Preprocessing/Formatting) for extensions indexes.<br/>
/// Note: Client should ONLY pass one SoftwareKey per each extension PRIOR to 
/// loading the engines.
/// </value>
		public Boolean[] ExtensionsToLoad {
			// The array is returned by reference; callers set the flags by index and cannot
			// replace the array.
			get {
				return this.m_colLoadExtensions;
			}
		}

/// Gets/Sets list of SoftwareKeys corresponding to ExtensionsToLoad.
/// <value>
/// Required number of extensions to load is 4. 
/// Please, refer to 'Licensing' appendix in every engine (DRS/ICR/BarCode/Preprocessing/Formatting) 
/// for extensions indexes.<br/>
/// Note: Client should ONLY pass one SoftwareKey per each extension PRIOR to loading the engines.
/// </value>
		public String[] ExtensionsSoftwareKeys {
			// Each key slot lines up by index with the flag at the same index in ExtensionsToLoad.
			get {
				return this.m_colExtensionsSoftwareKeys;
			}
		}
	}
}
