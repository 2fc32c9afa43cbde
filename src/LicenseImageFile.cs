using System;

namespace IDRSNET {

/// Provides access to members for handling the ImageFile license.
	public class LicenseImageFile {
		private Int32 m_iLicenseType;
		private String m_strSoftwareKey;
		private Boolean[] m_colLoadExtensions;
		private String[] m_colExtensionsSoftwareKeys;

		/// Creates a new instance of the LicenseImageFile class with the specific SoftwareKey.
		/// <param name="iLicenseType">Desired license type.</param>
		/// <param name="strSoftwareKey">License's SoftwareKey.</param>
		public LicenseImageFile(Int32 iLicenseType, String strSoftwareKey) {
			m_iLicenseType = iLicenseType;
			// String.Copy throws on null, so a null key is rejected here.
			m_strSoftwareKey = String.Copy(strSoftwareKey);
			// ImageFile has a single extension slot, index 0.
			m_colLoadExtensions = new bool[1];
			m_colExtensionsSoftwareKeys = new String[1];
			for (Int32 i = 0; (i < 1); i++) {
				this.m_colExtensionsSoftwareKeys[i] = "";
			}
		}

		/// Creates an instance of the LicenseImageFile class.
		public LicenseImageFile() {
			m_iLicenseType = 0;
			m_strSoftwareKey = "";
			this.m_colLoadExtensions = new bool[1];
			this.m_colExtensionsSoftwareKeys = new String[1];
			for (Int32 i = 0; (i < 1); i++) {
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
/// Required number of extensions to load is 1. 
/// Please, refer to 'Licensing' appendix in every engine (DRS/ICR/BarCode/Preprocessing/Formatting) 
/// for extensions indexes.<br/>Note: Client should ONLY pass one SoftwareKey per each extension PRIOR
/// to loading the engines.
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
/// for extensions indexes.<br/>
/// Note: Client should ONLY pass one SoftwareKey per each extension PRIOR to loading the engines.
/// </value>
		public String[] ExtensionsSoftwareKeys {
			// The key at index 0 belongs to the flag at index 0 of ExtensionsToLoad.
			get {
				return this.m_colExtensionsSoftwareKeys;
			}
		}
	}
}
