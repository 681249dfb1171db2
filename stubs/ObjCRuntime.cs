// Stand-in for the iOS platform assembly's ObjCRuntime types that the binding uses. Handles,
// classes, selectors and peers live in the managed Objective-C runtime of NativeRuntime.cs.
using System;
using System.Reflection;
using Foundation;

namespace ObjCRuntime {
	/// <summary>A native pointer: an object, a class or a selector. Zero is nil.</summary>
	public readonly record struct NativeHandle (IntPtr Handle) {
		public static readonly NativeHandle Zero = default;

		public static implicit operator IntPtr (NativeHandle value) => value.Handle;

		public static implicit operator NativeHandle (IntPtr value) => new NativeHandle (value);
	}

	public interface INativeObject {
		NativeHandle Handle { get; }
	}

	public static class NativeObjectExtensions {
		public static NativeHandle GetNonNullHandle (this INativeObject self, string argumentName)
		{
			if (self is null)
				throw new ArgumentNullException (argumentName);
			return self.Handle;
		}
	}

	public static class Class {
		public static NativeHandle GetHandle (string name) => NativeRuntime.GetClassHandle (name);
	}

	public static class Selector {
		public static NativeHandle GetHandle (string name) => NativeRuntime.GetSelector (name);
	}

	public static class Runtime {
		/// <summary>Null for nil, the existing peer if it is a T, else a new T around the handle.</summary>
		public static T GetNSObject<T> (NativeHandle ptr) where T : NSObject
		{
			if (ptr == NativeHandle.Zero)
				return null;
			if (NativeRuntime.GetPeer (ptr) is T peer)
				return peer;
			return (T) Activator.CreateInstance (typeof (T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { ptr }, null);
		}

		/// <summary>Null for nil, the existing peer if it implements the protocol, else its wrapper.</summary>
		public static T GetINativeObject<T> (NativeHandle ptr, bool owns) where T : class, INativeObject
		{
			if (ptr == NativeHandle.Zero)
				return null;
			if (NativeRuntime.GetPeer (ptr) is T peer)
				return peer;
			var wrapper = typeof (T).GetCustomAttribute<ProtocolAttribute> ().WrapperType;
			return (T) Activator.CreateInstance (wrapper, new object [] { ptr, owns });
		}
	}

	/// <summary>The base of the wrappers that let a native object be used through a protocol interface.</summary>
	public abstract class BaseWrapper : INativeObject {
		protected BaseWrapper (NativeHandle handle, bool owns)
		{
			Handle = handle;
		}

		public NativeHandle Handle { get; }
	}

	[Flags]
	public enum BindingImplOptions {
		GeneratedCode = 1,
		Optimizable = 2,
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed class BindingImplAttribute : Attribute {
		public BindingImplAttribute (BindingImplOptions options)
		{
			Options = options;
		}

		public BindingImplOptions Options { get; }
	}

	[AttributeUsage (AttributeTargets.Constructor)]
	public sealed class DesignatedInitializerAttribute : Attribute {
	}
}
