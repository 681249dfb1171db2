// Stand-in for the iOS platform assembly's CFString: managed text to and from native NSString
// objects of the managed Objective-C runtime in NativeRuntime.cs.
using ObjCRuntime;

namespace CoreFoundation {
	public static class CFString {
		/// <summary>The text of a native string; null for nil.</summary>
		public static string FromHandle (NativeHandle handle) => NativeRuntime.GetText (handle);

		/// <summary>A new native string with the text; nil for null.</summary>
		public static NativeHandle CreateNative (string value) => value is null ? NativeHandle.Zero : NativeRuntime.CreateString (value);

		public static void ReleaseNative (NativeHandle handle) => NativeRuntime.Release (handle);
	}
}
