/*
 * Exposes a native contact-subscription-group configuration object to managed code with read-only
 * display, identifier, subscription ID and item type. The constructors record in IsDirectBinding
 * whether the runtime type is this class itself, and each getter uses that flag to message either
 * the object or its superclass implementation. Replies are converted on every read: object handles
 * to managed wrappers, string handles to .NET strings, and the unsigned type value to an enum.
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
	/// Registers this type as the managed face of the existing native class with this name.
	/// </summary>
	[Register("UAPreferenceCenterConfigContactSubscriptionGroup", true)]
	public class UAPreferenceCenterConfigContactSubscriptionGroup : NSObject {
		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscriptionGroup.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigContactSubscriptionGroup.ClassHandle']" />
		public override NativeHandle ClassHandle => class_ptr;

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscriptionGroup.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigContactSubscriptionGroup.#ctor(Foundation.NSObjectFlag)']/*" />
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected UAPreferenceCenterConfigContactSubscriptionGroup (NSObjectFlag t) : base (t) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscriptionGroup.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigContactSubscriptionGroup.#ctor(System.IntPtr)']/*" />
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal UAPreferenceCenterConfigContactSubscriptionGroup (NativeHandle handle) : base (handle) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <summary>
		/// Looked up once and returned from ClassHandle to identify the native class behind this
		/// type.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("UAPreferenceCenterConfigContactSubscriptionGroup");

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscriptionGroup.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigContactSubscriptionGroup.Display']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceConfigCommonDisplay Display {
			// Marked Strong because the native property retains the display object it returns.
			[Export ("display", ArgumentSemantic.Strong)]
			get {
				UAPreferenceConfigCommonDisplay ret;
				// The flag is true for this class and false for subclasses defined outside the
				// Messaging assembly, which use SuperHandle.
				if (IsDirectBinding) {
					// Reuses or creates the managed wrapper for the returned handle; a nil reply
					// leaves ret null.
					ret = Runtime.GetNSObject<UAPreferenceConfigCommonDisplay> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("display")));
				} else {
					// Messaging the superclass implementation keeps the bound getter in use for
					// derived types.
					ret = Runtime.GetNSObject<UAPreferenceConfigCommonDisplay> (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("display")));
				}
				return ret;
			}
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscriptionGroup.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigContactSubscriptionGroup.Identifier']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string Identifier {
			[Export ("identifier")]
			get {
				// Dispatch follows the same flag as Display.
				if (IsDirectBinding) {
					// Converts the returned native string; nil gives a null string.
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("identifier")));
				} else {
					// Same conversion through the superclass implementation.
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("identifier")));
				}
			}
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscriptionGroup.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigContactSubscriptionGroup.SubscriptionID']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string SubscriptionID {
			[Export ("subscriptionID")]
			get {
				// Same pattern as Identifier, only the selector differs.
				if (IsDirectBinding) {
					// A nil native subscription ID is returned as null.
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("subscriptionID")));
				} else {
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("subscriptionID")));
				}
			}
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigContactSubscriptionGroup.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigContactSubscriptionGroup.Type']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceCenterConfigItemType Type {
			[Export ("type")]
			get {
				UAPreferenceCenterConfigItemType ret;
				// The group reports its kind through the same item-type enum as the individual
				// subscription classes.
				if (IsDirectBinding) {
					// Widened from UIntPtr to ulong and cast with no validation, so an undefined
					// native value like 4 returns as (UAPreferenceCenterConfigItemType)4.
					ret = (UAPreferenceCenterConfigItemType) (ulong) Messaging.UIntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("type"));
				} else {
					// The super branch applies the identical unchecked cast.
					ret = (UAPreferenceCenterConfigItemType) (ulong) Messaging.UIntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("type"));
				}
				return ret;
			}
		}

	} /* class UAPreferenceCenterConfigContactSubscriptionGroup */
}
