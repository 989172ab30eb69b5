// Stand-in for the obfuscator's runtime initializer that the constructors call; a rebuilt assembly needs no initialization, so it does nothing.
namespace QuaneniaSoftware.Internal {

	internal static class Xa {
		internal static void NMVukz() {
		}
	}
}
