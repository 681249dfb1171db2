/*
 * Exposes a native configuration section object to managed code through three read-only
 * properties: its display, identifier and section type. Each getter sends a single native message,
 * branching on IsDirectBinding set by the constructors, and converts the reply into a managed
 * wrapper, a .NET string or an enum. Nothing is cached; every read asks the native object again.
 */
using System;
using System.ComponentModel;
using System.Runtime.Versioning;
using Foundation;
using ObjCRuntime;
using CoreFoundation;
using ApiDefinitions;

namespace ElnoNix {
	/// <summary>
	/// Wraps the existing native class of this name so its instances appear as this managed type.
	/// </summary>
	[Register("UAPreferenceCenterConfigCommonSection", true)]
	public class UAPreferenceCenterConfigCommonSection : NSObject {
		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigCommonSection.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigCommonSection.ClassHandle']" />
		public override NativeHandle ClassHandle => class_ptr;

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigCommonSection.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigCommonSection.#ctor(Foundation.NSObjectFlag)']/*" />
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected UAPreferenceCenterConfigCommonSection (NSObjectFlag t) : base (t) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigCommonSection.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigCommonSection.#ctor(System.IntPtr)']/*" />
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal UAPreferenceCenterConfigCommonSection (NativeHandle handle) : base (handle) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <summary>
		/// Native class handle, looked up once per type and reported through ClassHandle.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("UAPreferenceCenterConfigCommonSection");

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigCommonSection.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigCommonSection.Display']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceConfigCommonDisplay Display {
			// Strong tells the binding that the native property retains the returned display
			// object.
			[Export ("display", ArgumentSemantic.Strong)]
			get {
				UAPreferenceConfigCommonDisplay ret;
				// True only for this exact class (its assembly equals Messaging's); derived types
				// from other assemblies go through SuperHandle instead.
				if (IsDirectBinding) {
					// The returned handle is mapped to a managed object of the declared type; a
					// nil reply gives null rather than an exception.
					ret = Runtime.GetNSObject<UAPreferenceConfigCommonDisplay> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("display")));
				} else {
					// Superclass dispatch keeps the bound native getter in charge when a foreign
					// subclass is in play.
					ret = Runtime.GetNSObject<UAPreferenceConfigCommonDisplay> (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("display")));
				}
				return ret;
			}
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigCommonSection.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigCommonSection.Identifier']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string Identifier {
			[Export ("identifier")]
			get {
				if (IsDirectBinding) {
					// A nil native identifier becomes a null string, so callers should not assume
					// a value.
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("identifier")));
				} else {
					// Identical conversion, reached through the superclass implementation.
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("identifier")));
				}
			}
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigCommonSection.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigCommonSection.Type']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceCenterConfigSectionType Type {
			[Export ("type")]
			get {
				UAPreferenceCenterConfigSectionType ret;
				// Section types use their own enum, separate from the item type used by the
				// subscription classes.
				if (IsDirectBinding) {
					// The UIntPtr reply is widened to ulong and cast with no check, so an unknown
					// native value such as 9 passes through as
					// (UAPreferenceCenterConfigSectionType)9.
					ret = (UAPreferenceCenterConfigSectionType) (ulong) Messaging.UIntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("type"));
				} else {
					// Same unchecked conversion on the super path.
					ret = (UAPreferenceCenterConfigSectionType) (ulong) Messaging.UIntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("type"));
				}
				return ret;
			}
		}

	} /* class UAPreferenceCenterConfigCommonSection */
}
