using System;
using ObjCRuntime;

namespace ApiDefinitions {
	/// <summary>
	/// The message-send signatures that the bound classes call. Where the generator declares each
	/// as a P/Invoke into libobjc's objc_msgSend or objc_msgSendSuper, these call the host
	/// runtime's entry points and give the returned word the signature's type.
	/// </summary>
	static class Messaging {
		internal static System.Reflection.Assembly this_assembly = typeof (Messaging).Assembly;

		public static NativeHandle NativeHandle_objc_msgSend (IntPtr receiver, IntPtr selector) => NativeRuntime.objc_msgSend (receiver, selector);

		public static NativeHandle NativeHandle_objc_msgSendSuper (IntPtr receiver, IntPtr selector) => NativeRuntime.objc_msgSendSuper (receiver, selector);

		public static UIntPtr UIntPtr_objc_msgSend (IntPtr receiver, IntPtr selector) => (UIntPtr) NativeRuntime.objc_msgSend (receiver, selector);

		public static UIntPtr UIntPtr_objc_msgSendSuper (IntPtr receiver, IntPtr selector) => (UIntPtr) NativeRuntime.objc_msgSendSuper (receiver, selector);

		public static IntPtr IntPtr_objc_msgSendSuper (IntPtr receiver, IntPtr selector) => NativeRuntime.objc_msgSendSuper (receiver, selector);

		public static IntPtr IntPtr_objc_msgSend_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1) => NativeRuntime.objc_msgSend (receiver, selector, arg1);

		public static IntPtr IntPtr_objc_msgSendSuper_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1) => NativeRuntime.objc_msgSendSuper (receiver, selector, arg1);

		public static byte bool_objc_msgSend (IntPtr receiver, IntPtr selector) => (byte) NativeRuntime.objc_msgSend (receiver, selector);

		public static byte bool_objc_msgSendSuper (IntPtr receiver, IntPtr selector) => (byte) NativeRuntime.objc_msgSendSuper (receiver, selector);

		public static byte bool_objc_msgSend_NativeHandle (IntPtr receiver, IntPtr selector, NativeHandle arg1) => (byte) NativeRuntime.objc_msgSend (receiver, selector, arg1);
	}
}
