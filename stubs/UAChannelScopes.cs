// Stand-in for UAChannelScopes of the vendor's core binding, which no registry serves: a plain
// binding of the native class, with no members of its own.
using Foundation;
using ObjCRuntime;

namespace ElnoNix {
	[Register ("UAChannelScopes", true)]
	public class UAChannelScopes : NSObject {
		public override NativeHandle ClassHandle => class_ptr;

		protected internal UAChannelScopes (NativeHandle handle) : base (handle)
		{
		}

		static readonly NativeHandle class_ptr = Class.GetHandle ("UAChannelScopes");
	}
}
