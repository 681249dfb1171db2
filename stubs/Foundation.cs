// Stand-in for the iOS platform assembly's Foundation types that the binding uses. It runs on the
// managed Objective-C runtime of NativeRuntime.cs, not on a device.
using System;
using ObjCRuntime;

namespace Foundation {
	/// <summary>
	/// The managed peer of a native object. Making it with NSObjectFlag allocates the native object
	/// for the managed type; making it with a handle wraps a native object that already exists.
	/// </summary>
	public class NSObject : INativeObject {
		NativeHandle handle;

		protected NSObject (NSObjectFlag x)
		{
			handle = NativeRuntime.Alloc (this);
		}

		protected NSObject (NativeHandle handle)
		{
			this.handle = handle;
			NativeRuntime.SetPeer (handle, this);
		}

		public virtual NativeHandle ClassHandle => Class.GetHandle ("NSObject");

		public NativeHandle Handle => handle;

		// On a device this points at an objc_super record; here the receiver itself, since the
		// stand-in's objc_msgSendSuper skips every managed implementation of the receiver's class.
		public NativeHandle SuperHandle => handle;

		protected bool IsDirectBinding { get; set; }

		protected void InitializeHandle (NativeHandle handle, string initSelector)
		{
			if (handle == NativeHandle.Zero)
				throw new Exception ($"Could not initialize an instance of the type '{GetType ().FullName}': the native '{initSelector}' method returned nil.");
			this.handle = handle;
			NativeRuntime.SetPeer (handle, this);
		}
	}

	public sealed class NSObjectFlag {
		public static readonly NSObjectFlag Empty = null;
	}

	/// <summary>A native NSNumber, as the options initializer takes it.</summary>
	public class NSNumber : NSObject {
		protected internal NSNumber (NativeHandle handle) : base (handle)
		{
		}

		public static NSNumber FromBoolean (bool value)
		{
			return new NSNumber (NativeRuntime.CreateObject ("NSNumber", ("boolValue", value)));
		}
	}

	/// <summary>Thrown by a model's member that its managed subclass does not override.</summary>
	public class ModelNotImplementedException : Exception {
		public ModelNotImplementedException () : base ("The model's member is not implemented by its subclass.")
		{
		}
	}

	public enum ArgumentSemantic {
		None = -1,
		Copy = 1,
		Strong = 2,
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name, bool isWrapper)
		{
			Name = name;
			IsWrapper = isWrapper;
		}

		public string Name { get; }

		public bool IsWrapper { get; }
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
	public sealed class ExportAttribute : Attribute {
		public ExportAttribute (string selector) : this (selector, ArgumentSemantic.None)
		{
		}

		public ExportAttribute (string selector, ArgumentSemantic semantic)
		{
			Selector = selector;
			ArgumentSemantic = semantic;
		}

		public string Selector { get; }

		public ArgumentSemantic ArgumentSemantic { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class ProtocolAttribute : Attribute {
		public string Name { get; set; }

		public Type WrapperType { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ModelAttribute : Attribute {
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute {
		public bool Conditional;
	}
}
