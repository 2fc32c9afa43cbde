using System;

namespace IDRSNET {

/// Provides access to members for handling the Snowbound license.
	public class LicenseSnowbound {
		/// <summary>
		/// Only two integer identifiers are held; there are no extension arrays for this license.
		/// </summary>
		private Int32 m_iMinorVersionId;
		private Int32 m_iMajorVersionId;

		/// Creates an instance of the LicenseSnowbound class the specific MinorVersionId and MajorVersionId.
		/// <param name="iMinorVersionId">Snowbound license.</param>
		/// <param name="iMajorVersionId">Snowbound license.</param>
		public LicenseSnowbound(Int32 iMinorVersionId, Int32 iMajorVersionId) {
			// The values are stored without any range checks.
			m_iMinorVersionId = iMinorVersionId;
			m_iMajorVersionId = iMajorVersionId;
		}

		/// Creates an instance of the LicenseSnowbound class.
		public LicenseSnowbound() {
			m_iMinorVersionId = 0;
			m_iMajorVersionId = 0;
		}

/// Gets/Sets Snowbound license.
		public Int32 MinorVersionId {
			get {
				return this.m_iMinorVersionId;
			}
			set {
				this.m_iMinorVersionId = value;
			}
		}

/// Gets/Sets Snowbound license.
		public Int32 MajorVersionId {
			get {
				return this.m_iMajorVersionId;
			}
			set {
				this.m_iMajorVersionId = value;
			}
		}
	}
}
