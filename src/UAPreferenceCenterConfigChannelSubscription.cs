/*
 * Exposes a native channel-subscription configuration object to managed code as read-only
 * properties for its display, identifier, subscription ID and item type. Each getter sends one
 * native message and converts the reply: an object handle becomes a managed wrapper, a string
 * handle becomes a .NET string, and an unsigned integer becomes an enum. The constructors set
 * IsDirectBinding once, and every getter reads it to choose between messaging this object and
 * messaging its superclass implementation. The class only reads values and holds no managed state
 * of its own beyond that flag.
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
	/// The true argument marks this as a wrapper over an existing native class of the same name, so
	/// native instances of that class surface as this managed type.
	/// </summary>
	[Register("UAPreferenceCenterConfigChannelSubscription", true)]
	public class UAPreferenceCenterConfigChannelSubscription : NSObject {
		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigChannelSubscription.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigChannelSubscription.ClassHandle']" />
		public override NativeHandle ClassHandle => class_ptr;

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigChannelSubscription.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigChannelSubscription.#ctor(Foundation.NSObjectFlag)']/*" />
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected UAPreferenceCenterConfigChannelSubscription (NSObjectFlag t) : base (t) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigChannelSubscription.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigChannelSubscription.#ctor(System.IntPtr)']/*" />
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal UAPreferenceCenterConfigChannelSubscription (NativeHandle handle) : base (handle) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <summary>
		/// Resolved once, when the type is first initialised, and returned by ClassHandle so the
		/// runtime knows which native class this type stands for.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("UAPreferenceCenterConfigChannelSubscription");

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigChannelSubscription.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigChannelSubscription.Display']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceConfigCommonDisplay Display {
			// Binds the getter to the native selector; Strong records that the native property
			// keeps a strong reference to the display object.
			[Export ("display", ArgumentSemantic.Strong)]
			get {
				UAPreferenceConfigCommonDisplay ret;
				// IsDirectBinding is true only when the runtime type lives in the same assembly as
				// Messaging, that is, for this class itself; a subclass from another assembly
				// takes the super path so the message reaches the bound native implementation
				// rather than the subclass.
				if (IsDirectBinding) {
					// GetNSObject hands back the managed wrapper already tied to the returned
					// handle, or creates one of the requested type; a nil reply yields null.
					ret = Runtime.GetNSObject<UAPreferenceConfigCommonDisplay> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("display")));
				} else {
					// SuperHandle targets the superclass implementation of the same selector, so
					// the result matches the direct branch for an unmodified subclass.
					ret = Runtime.GetNSObject<UAPreferenceConfigCommonDisplay> (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("display")));
				}
				return ret;
			}
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigChannelSubscription.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigChannelSubscription.Identifier']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string Identifier {
			[Export ("identifier")]
			get {
				// Same direct-or-super choice as Display, decided by the flag fixed at
				// construction.
				if (IsDirectBinding) {
					// CFString.FromHandle turns the returned native string into a .NET string; a
					// nil identifier comes back as null.
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("identifier")));
				} else {
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("identifier")));
				}
			}
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigChannelSubscription.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigChannelSubscription.SubscriptionID']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string SubscriptionID {
			[Export ("subscriptionID")]
			get {
				if (IsDirectBinding) {
					// Read through the same selector pattern as Identifier, with its own selector
					// name.
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("subscriptionID")));
				} else {
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("subscriptionID")));
				}
			}
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigChannelSubscription.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigChannelSubscription.Type']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceCenterConfigItemType Type {
			[Export ("type")]
			get {
				UAPreferenceCenterConfigItemType ret;
				// The native unsigned integer arrives as UIntPtr and is widened to ulong before
				// the enum cast.
				if (IsDirectBinding) {
					// No range check is made, so a native value of 7 with no matching member still
					// returns (UAPreferenceCenterConfigItemType)7; callers switching on Type need
					// a default branch.
					ret = (UAPreferenceCenterConfigItemType) (ulong) Messaging.UIntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("type"));
				} else {
					// The super path converts the reply with the same unchecked cast.
					ret = (UAPreferenceCenterConfigItemType) (ulong) Messaging.UIntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("type"));
				}
				return ret;
			}
		}

	} /* class UAPreferenceCenterConfigChannelSubscription */
}
