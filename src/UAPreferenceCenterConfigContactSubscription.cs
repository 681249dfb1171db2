/*
 * Exposes a native contact-subscription configuration object to managed code with read-only
 * display, identifier, scopes, subscription ID and item type. Every getter follows one pattern:
 * read the IsDirectBinding flag set by the constructors, send the selector either to this object
 * or to its superclass implementation, then convert the reply. Object replies (display and scopes)
 * go through GetNSObject, strings through CFString, and the type through an unchecked enum cast.
 * Values are fetched from the native side on each access and never stored.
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
	/// Ties this managed class to the native class of the same name as a wrapper over it.
	/// </summary>
	[Register("UAPreferenceCenterConfigContactSubscription", true)]
	public class UAPreferenceCenterConfigContactSubscription : NSObject {
		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscription.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigContactSubscription.ClassHandle']" />
		public override NativeHandle ClassHandle => class_ptr;

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscription.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigContactSubscription.#ctor(Foundation.NSObjectFlag)']/*" />
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected UAPreferenceCenterConfigContactSubscription (NSObjectFlag t) : base (t) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscription.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigContactSubscription.#ctor(System.IntPtr)']/*" />
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal UAPreferenceCenterConfigContactSubscription (NativeHandle handle) : base (handle) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <summary>
		/// The native class handle, resolved once for the type and handed out by ClassHandle.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("UAPreferenceCenterConfigContactSubscription");

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscription.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigContactSubscription.Display']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceConfigCommonDisplay Display {
			// The native display property is strong, so the returned object is retained by the
			// native side.
			[Export ("display", ArgumentSemantic.Strong)]
			get {
				UAPreferenceConfigCommonDisplay ret;
				// Direct messaging applies only when the runtime type comes from the Messaging
				// assembly; other subclasses route through SuperHandle.
				if (IsDirectBinding) {
					// Maps the handle to its managed wrapper, creating one if needed; nil becomes
					// null.
					ret = Runtime.GetNSObject<UAPreferenceConfigCommonDisplay> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("display")));
				} else {
					// Superclass send reaches the bound native getter even when a foreign subclass
					// overrides the selector.
					ret = Runtime.GetNSObject<UAPreferenceConfigCommonDisplay> (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("display")));
				}
				return ret;
			}
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscription.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigContactSubscription.Identifier']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string Identifier {
			[Export ("identifier")]
			get {
				// The flag chosen at construction decides the dispatch path for this string as
				// well.
				if (IsDirectBinding) {
					// The native string reply becomes a .NET string, or null when the native side
					// returns nil.
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("identifier")));
				} else {
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("identifier")));
				}
			}
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscription.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigContactSubscription.Scopes']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAChannelScopes Scopes {
			// Like display, scopes is a strong native property returning an object rather than a
			// plain value.
			[Export ("scopes", ArgumentSemantic.Strong)]
			get {
				UAChannelScopes ret;
				// Scopes follow the same object path as Display, only with a different target
				// type.
				if (IsDirectBinding) {
					// Returns a UAChannelScopes wrapper for the native handle, or null when the
					// object has no scopes.
					ret = Runtime.GetNSObject<UAChannelScopes> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("scopes")));
				} else {
					// Super dispatch with the same conversion as the direct branch.
					ret = Runtime.GetNSObject<UAChannelScopes> (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("scopes")));
				}
				return ret;
			}
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscription.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigContactSubscription.SubscriptionID']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string SubscriptionID {
			[Export ("subscriptionID")]
			get {
				// Same string conversion as Identifier, under the subscriptionID selector.
				if (IsDirectBinding) {
					// A nil subscription ID surfaces as null.
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("subscriptionID")));
				} else {
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("subscriptionID")));
				}
			}
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscription.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigContactSubscription.Type']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceCenterConfigItemType Type {
			[Export ("type")]
			get {
				UAPreferenceCenterConfigItemType ret;
				// The NSUInteger result is carried as UIntPtr and widened to ulong before becoming
				// the enum.
				if (IsDirectBinding) {
					// The cast accepts any number, so a native value of 6 without a member returns
					// (UAPreferenceCenterConfigItemType)6 instead of failing.
					ret = (UAPreferenceCenterConfigItemType) (ulong) Messaging.UIntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("type"));
				} else {
					// The super path performs the same unchecked cast.
					ret = (UAPreferenceCenterConfigItemType) (ulong) Messaging.UIntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("type"));
				}
				return ret;
			}
		}

	} /* class UAPreferenceCenterConfigContactSubscription */
}
