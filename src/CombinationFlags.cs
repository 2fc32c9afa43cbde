using System;

namespace IDRSNET {

/// Provides various combination flags for multiple options.
	public class CombinationFlags {

/// Logical conjunction.
		public const Int32 And = 1;

/// Logical disjunction.
		public const Int32 Or = 2;

/// Exclusive or.
		public const Int32 Xor = 4;
	}
}
