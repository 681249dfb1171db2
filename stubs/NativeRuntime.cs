// Stand-in for the Objective-C runtime and the native preference-center framework, neither of
// which runs on Linux: classes by name, selectors, native objects with handles and property
// values, alloc, init and the objc_msgSend / objc_msgSendSuper entry points. CreateObject is the
// host's part: it makes native objects as the framework does when it hands them to an app.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Foundation;

namespace ObjCRuntime {
	public static class NativeRuntime {
		/// <summary>
		/// A native class. A managed class is one that a managed type registers: a message to its
		/// instances reaches the peer's member that carries the selector's [Export].
		/// </summary>
		sealed class NativeClass {
			public readonly NativeHandle Handle = NewHandle ();
			public string Name;
			public NativeClass Superclass;
			public bool IsManaged;
		}

		sealed class NativeObject {
			public readonly NativeHandle Handle = NewHandle ();
			public NativeClass Class;
			public readonly Dictionary<string, IntPtr> Values = new Dictionary<string, IntPtr> ();
			public string Text;
			public NSObject Peer;
		}

		delegate IntPtr Implementation (NativeObject self, IntPtr [] args);

		// The framework's own methods, by class and selector. A getter with none returns the value
		// that the native side stored under its selector.
		static readonly Dictionary<string, Implementation> implementations = new Dictionary<string, Implementation> {
			["NSObject init"] = (self, args) => self.Handle,
			["UAPreferenceCenterConfigOptions initWithMergeChannelDataToContact:"] = (self, args) => {
				self.Values ["mergeChannelDataToContact"] = objc_msgSend (args [0], GetSelector ("boolValue")) != 0 ? 1 : 0;
				return self.Handle;
			},
		};

		static long lastHandle = 0x1000;
		static readonly ConcurrentDictionary<IntPtr, NativeObject> objects = new ConcurrentDictionary<IntPtr, NativeObject> ();
		static readonly ConcurrentDictionary<string, NativeClass> classes = new ConcurrentDictionary<string, NativeClass> ();
		static readonly ConcurrentDictionary<string, NativeHandle> selectors = new ConcurrentDictionary<string, NativeHandle> ();
		static readonly ConcurrentDictionary<IntPtr, string> selectorNames = new ConcurrentDictionary<IntPtr, string> ();

		static NativeHandle NewHandle () => (IntPtr) Interlocked.Add (ref lastHandle, 16);

		// The framework's class of that name, a subclass of NSObject.
		static NativeClass FrameworkClass (string name)
		{
			return classes.GetOrAdd (name, _ => new NativeClass { Name = name, Superclass = name == "NSObject" ? null : FrameworkClass ("NSObject") });
		}

		// The class that alloc makes an instance of for a managed type: a bound class of the
		// framework, or a managed class under the model's registered name or the type's name.
		static NativeClass ClassOf (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (type == typeof (NSObject) || register?.IsWrapper == true)
				return FrameworkClass (register?.Name ?? "NSObject");
			return classes.GetOrAdd (register?.Name ?? type.FullName, name => new NativeClass { Name = name, Superclass = ClassOf (type.BaseType), IsManaged = true });
		}

		public static NativeHandle GetClassHandle (string name) => FrameworkClass (name).Handle;

		public static NativeHandle GetSelector (string name)
		{
			return selectors.GetOrAdd (name, _ => {
				var handle = NewHandle ();
				selectorNames [handle] = name;
				return handle;
			});
		}

		static NativeObject NewObject (NativeClass cls, NSObject peer)
		{
			var obj = new NativeObject { Class = cls, Peer = peer };
			objects [obj.Handle] = obj;
			return obj;
		}

		/// <summary>Allocates the native object of a managed object's type, with the object as its peer.</summary>
		public static NativeHandle Alloc (NSObject peer) => NewObject (ClassOf (peer.GetType ()), peer).Handle;

		/// <summary>
		/// The host's part: a native object of the framework's class with the given property
		/// values, read back by their getter selectors. A string becomes a native string, a native
		/// object or a handle goes by its handle, an enum value or a bool as a number, null as nil.
		/// </summary>
		public static NativeHandle CreateObject (string className, params (string Selector, object Value) [] properties)
		{
			var obj = NewObject (FrameworkClass (className), null);
			foreach (var (selector, value) in properties)
				obj.Values [selector] = ToWord (value);
			return obj.Handle;
		}

		public static NativeHandle CreateString (string text)
		{
			var obj = NewObject (FrameworkClass ("NSString"), null);
			obj.Text = text;
			return obj.Handle;
		}

		/// <summary>The text of a native string; null for nil.</summary>
		public static string GetText (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			return objects [handle].Text ?? throw new InvalidCastException ($"0x{handle:x} is not a native string.");
		}

		public static void Release (IntPtr handle) => objects.TryRemove (handle, out _);

		public static NSObject GetPeer (IntPtr handle) => objects.TryGetValue (handle, out var obj) ? obj.Peer : null;

		public static void SetPeer (IntPtr handle, NSObject peer) => objects [handle].Peer = peer;

		static IntPtr ToWord (object value)
		{
			return value switch {
				null => IntPtr.Zero,
				string text => CreateString (text),
				INativeObject native => native.Handle,
				NativeHandle handle => handle,
				bool flag => flag ? 1 : 0,
				_ => unchecked ((IntPtr) (long) Convert.ToUInt64 (value)),
			};
		}

		/// <summary>
		/// Sends a message. Nil answers nil. A managed class's instance answers with its peer's
		/// exported member, that is its override; any other goes to the framework's method.
		/// </summary>
		public static IntPtr objc_msgSend (IntPtr receiver, IntPtr selector, params IntPtr [] args)
		{
			if (receiver == IntPtr.Zero)
				return IntPtr.Zero;
			var self = objects [receiver];
			var name = selectorNames [selector];
			if (self.Class.IsManaged) {
				foreach (var method in self.Peer.GetType ().GetMethods ()) {
					if (method.GetBaseDefinition ().GetCustomAttribute<ExportAttribute> ()?.Selector != name)
						continue;
					// The exported methods take native strings.
					var values = Array.ConvertAll (args, arg => (object) GetText (arg));
					return ToWord (method.Invoke (self.Peer, BindingFlags.DoNotWrapExceptions, null, values, null));
				}
			}
			return SendNative (self, name, args);
		}

		/// <summary>Sends a message to the framework's own implementation, never a managed one.</summary>
		public static IntPtr objc_msgSendSuper (IntPtr receiver, IntPtr selector, params IntPtr [] args)
		{
			return SendNative (objects [receiver], selectorNames [selector], args);
		}

		static IntPtr SendNative (NativeObject self, string name, IntPtr [] args)
		{
			for (var cls = self.Class; cls != null; cls = cls.Superclass) {
				if (implementations.TryGetValue (cls.Name + " " + name, out var implementation))
					return implementation (self, args);
			}
			if (self.Values.TryGetValue (name, out var value))
				return value;
			throw new InvalidOperationException ($"-[{self.Class.Name} {name}]: unrecognized selector sent to instance 0x{self.Handle.Handle:x}");
		}
	}
}
