/*
 * Defines the item protocol in three forms: an interface that lists its two read-only members, an
 * abstract model class that managed code subclasses to implement the protocol, and a sealed
 * wrapper that reads the members from a native object. When a native object conforming to the
 * protocol has no managed class of its own, the runtime can present it through the wrapper named
 * in the Protocol attribute. The model class routes its init to the superclass and its default
 * getters throw, so a subclass must override both members to answer native callers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Versioning;
using Foundation;
using ObjCRuntime;
using CoreFoundation;
using ApiDefinitions;

namespace ElnoNix {
	/// <summary>The native item protocol; a native item is read through its wrapper.</summary>
	[Protocol (Name = "UAPreferenceCenterConfigItem", WrapperType = typeof (UAPreferenceCenterConfigItemWrapper))]
	public partial interface IUAPreferenceCenterConfigItem : INativeObject {
		/// <summary>
		/// Conditional preservation keeps this member whenever the linker keeps the interface, so
		/// the selector mapping survives trimming.
		/// </summary>
		[Preserve (Conditional = true)]
		UAPreferenceCenterConfigItemType Type {
			[Export ("type")]
			get;
		}

		/// <summary>
		/// Kept under the same conditional rule as Type.
		/// </summary>
		[Preserve (Conditional = true)]
		string Identifier {
			[Export ("identifier")]
			get;
		}
	}

	/// <summary>
	/// Registered under its own generated native name (false marks it as a new native class, not a
	/// wrapper), so managed subclasses get a native class that adopts the protocol.
	/// </summary>
	[Protocol]
	[Register ("ApiDefinitions__ElnoNix_UAPreferenceCenterConfigItem", false)]
	[Model]
	public abstract class UAPreferenceCenterConfigItem : NSObject, IUAPreferenceCenterConfigItem {
		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigItem.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigItem.#ctor']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		protected UAPreferenceCenterConfigItem () : base (NSObjectFlag.Empty)
		{
			// A model class is meant for managed subclasses, so messages to inherited native
			// behaviour always go to the superclass rather than the object itself.
			IsDirectBinding = false;
			// The base call with NSObjectFlag.Empty skips the default allocation, and this line
			// then runs the native init through the superclass and stores the resulting handle.
			InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("init")), "init");
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigItem.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigItem.#ctor(Foundation.NSObjectFlag)']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected UAPreferenceCenterConfigItem (NSObjectFlag t) : base (t)
		{
			// Leaves handle setup to the caller, as the flag constructor does not create a native
			// object.
			IsDirectBinding = false;
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigItem.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigItem.#ctor(System.IntPtr)']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal UAPreferenceCenterConfigItem (NativeHandle handle) : base (handle)
		{
			// Wraps an existing native handle; the flag is still false because any subclass of a
			// model class is managed-defined.
			IsDirectBinding = false;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string Identifier {
			// Calling this default getter throws ModelNotImplementedException, so a subclass that
			// does not override Identifier fails when it is read.
			[Export ("identifier")]
			get { throw new ModelNotImplementedException (); }
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceCenterConfigItemType Type {
			// Same rule: Type must be overridden or reading it throws.
			[Export ("type")]
			get { throw new ModelNotImplementedException (); }
		}
	} /* class UAPreferenceCenterConfigItem */

	/// <summary>A wrapper around a <c>UAPreferenceCenterConfigItem</c>.</summary>
	internal sealed class UAPreferenceCenterConfigItemWrapper : BaseWrapper, IUAPreferenceCenterConfigItem {
		/// <summary>
		/// Kept by the linker whenever the wrapper type is kept, since it is created through the
		/// Protocol attribute rather than referenced directly.
		/// </summary>
		[Preserve (Conditional=true)]
		public UAPreferenceCenterConfigItemWrapper (NativeHandle handle, bool owns) :
			base (handle, owns)
		{
		}

		/// <summary>
		/// The wrapper is sealed and never subclassed, so it has no super path and messages the
		/// handle directly.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public UAPreferenceCenterConfigItemType Type {
			[Export ("type")]
			get {
				// The unsigned native reply is widened to ulong and cast without a range check.
				return (UAPreferenceCenterConfigItemType) (ulong) Messaging.UIntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("type"));
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public string Identifier {
			[Export ("identifier")]
			get {
				// A nil native identifier comes back as null.
				return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("identifier")));
			}
		}
	} /* class UAPreferenceCenterConfigItemWrapper */
}
