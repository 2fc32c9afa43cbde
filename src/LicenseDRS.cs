using System;

namespace IDRSNET {

/// Provides access to members for handling the DRS license.
	public class LicenseDRS {
		/// <summary>
		/// Values for this field are not checked here; the caller supplies a type the native engine
		/// accepts.
		/// </summary>
		private Int32 m_iLicenseType;
		private String m_strSoftwareKey;
		private Boolean[] m_colLoadExtensions;
		private String[] m_colExtensionsSoftwareKeys;
		private String m_strResourcesPath;

		/// Creates a new instance of the LicenseDRS class with the specific SoftwareKey.
		/// <param name="iLicenseType">Desired license type.</param>
		/// <param name="strSoftwareKey">License's SoftwareKey.</param>
		/// <param name="strResourcesPath">Desired requested resources path.</param>
		public LicenseDRS(Int32 iLicenseType, String strSoftwareKey, String strResourcesPath) {
			m_iLicenseType = iLicenseType;
			// A null key is stored as an empty string, so the getter never returns null after this
			// constructor.
			m_strSoftwareKey = (strSoftwareKey != null) ? String.Copy(strSoftwareKey) : "";
			// Both extension arrays have five slots; the flags start false and every key slot
			// starts empty.
			this.m_colLoadExtensions = new bool[5];
			this.m_colExtensionsSoftwareKeys = new String[5];
			for (Int32 i = 0; (i < 5); i++) {
				this.m_colExtensionsSoftwareKeys[i] = "";
			}
			// A null resources path is stored as an empty string, the same way as a null key.
			this.m_strResourcesPath = (strResourcesPath != null) ? String.Copy(strResourcesPath) : "";
		}

		/// Creates an instance of the LicenseDRS class.
		public LicenseDRS() {
			m_iLicenseType = 0;
			m_strSoftwareKey = "";
			this.m_colLoadExtensions = new bool[5];
			this.m_colExtensionsSoftwareKeys = new String[5];
			for (Int32 i = 0; (i < 5); i++) {
				this.m_colExtensionsSoftwareKeys[i] = "";
			}
			this.m_strResourcesPath = "";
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
				// String.Copy throws on null, so a null key set through this property fails at
				// once instead of being stored.
				this.m_strSoftwareKey = String.Copy(value);
			}
		}

/// Gets/Sets list of desired extensions to load.
/// <value>
/// Required number of extensions to load is 5. 
/// Please, refer to 'Licensing' appendix in every engine (DRS/ICR/BarCode/Preprocessing/Formatting) for
/// extensions indexes.<br/>
/// Note: Client should ONLY pass one SoftwareKey per each extension PRIOR to loading the engines.
/// </value>
		public Boolean[] ExtensionsToLoad {
			// The array is returned by reference, so callers change the flags in place; its length
			// stays five because there is no setter.
			get {
				return this.m_colLoadExtensions;
			}
		}

/// Gets/Sets list of SoftwareKeys corresponding to ExtensionsToLoad.
/// <value>
/// Required number of extensions to load is 5. 
/// Please, refer to 'Licensing' appendix in every engine (DRS/ICR/BarCode/Preprocessing/Formatting) 
/// for extensions indexes.<br/>Note: Client should ONLY pass one SoftwareKey per each extension 
/// PRIOR to loading the engines.</value>
		public String[] ExtensionsSoftwareKeys {
			get {
				return this.m_colExtensionsSoftwareKeys;
			}
		}

/// Gets/Sets resources path in cases where external resources relocation is needed.
		public String ResourcesPath {
			get {
				return this.m_strResourcesPath;
			}
			set {
				// A null path throws here, unlike in the constructor, which maps null to an empty
				// string.
				this.m_strResourcesPath = String.Copy(value);
			}
		}
	}
}
