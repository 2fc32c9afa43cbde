using System;

namespace IDRSNET {
/// Provides access to members for handling the Fingerprint license.
	public class LicenseFingerprint {
		private Int32 m_iLicenseType;
		private String m_strSoftwareKey;

        /// Creates a new instance of the LicenseFingerprint class.
        /// <param name="iLicenseType">Desired license type.</param>
        /// <param name="strSoftwareKey">License's SoftwareKey.</param>
        public LicenseFingerprint(Int32 iLicenseType, String strSoftwareKey) {
			// Going through the properties means the SoftwareKey setter runs, so a null key throws
			// inside String.Copy.
			this.LicenseType = iLicenseType;
			this.SoftwareKey = strSoftwareKey;
		}

		/// Creates an instance of the LicenseFingerprint class.
		public LicenseFingerprint() {
			this.LicenseType = 0;
			this.SoftwareKey = "";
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
				// The copy throws on null, which covers both the constructor and direct
				// assignment.
				this.m_strSoftwareKey = String.Copy(value);
			}
		}
	}
}
