/*
 * Holds one shared text encoding, UTF-8, for code that refers to it under this name.
 */
using System.Text;

namespace Enterprise.Common {
	public static class AntiphishingConstants {
		public static readonly Encoding Encoding = Encoding.UTF8;
	}
}
