/*
 * Exposes a native notification opt-in condition to managed code with two read-only enum
 * properties: the required opt-in status and the condition type. Each getter chooses between
 * messaging the object and its superclass implementation according to IsDirectBinding, fixed by
 * the constructors, then converts the native unsigned integer reply into the matching enum. No
 * values are cached; each read goes back to the native object.
 */
using System;
using System.ComponentModel;
using System.Runtime.Versioning;
using Foundation;
using ObjCRuntime;
using ApiDefinitions;

namespace ElnoNix {
	/// <summary>
	/// Wraps the native class of the same name, so native instances come through as this type.
	/// </summary>
	[Register("UAPreferenceCenterConfigNotificationOptInCondition", true)]
	public class UAPreferenceCenterConfigNotificationOptInCondition : NSObject {
		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigNotificationOptInCondition.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigNotificationOptInCondition.ClassHandle']" />
		public override NativeHandle ClassHandle => class_ptr;

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigNotificationOptInCondition.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigNotificationOptInCondition.#ctor(Foundation.NSObjectFlag)']/*" />
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected UAPreferenceCenterConfigNotificationOptInCondition (NSObjectFlag t) : base (t) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigNotificationOptInCondition.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigNotificationOptInCondition.#ctor(System.IntPtr)']/*" />
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal UAPreferenceCenterConfigNotificationOptInCondition (NativeHandle handle) : base (handle) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <summary>
		/// Resolved once per type and exposed through ClassHandle.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("UAPreferenceCenterConfigNotificationOptInCondition");

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigNotificationOptInCondition.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigNotificationOptInCondition.OptInStatus']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UANotificationOptInConditionStatus OptInStatus {
			[Export ("optInStatus")]
			get {
				UANotificationOptInConditionStatus ret;
				// True only for this class itself; a subclass from another assembly goes through
				// SuperHandle so the bound native getter answers.
				if (IsDirectBinding) {
					// The NSUInteger reply arrives as UIntPtr, is widened to ulong and cast
					// unchecked; a native value of 3 with no member still yields
					// (UANotificationOptInConditionStatus)3.
					ret = (UANotificationOptInConditionStatus) (ulong) Messaging.UIntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("optInStatus"));
				} else {
					// The superclass send uses the same conversion.
					ret = (UANotificationOptInConditionStatus) (ulong) Messaging.UIntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("optInStatus"));
				}
				return ret;
			}
		}

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigNotificationOptInCondition.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigNotificationOptInCondition.Type']/*" />
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceCenterConfigConditionType Type {
			[Export ("type")]
			get {
				UAPreferenceCenterConfigConditionType ret;
				// The same dispatch choice as OptInStatus.
				if (IsDirectBinding) {
					// Condition types have their own enum, distinct from the item and section type
					// enums.
					ret = (UAPreferenceCenterConfigConditionType) (ulong) Messaging.UIntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("type"));
				} else {
					// The super path is unchecked as well, so out-of-range values pass through.
					ret = (UAPreferenceCenterConfigConditionType) (ulong) Messaging.UIntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("type"));
				}
				return ret;
			}
		}

	} /* class UAPreferenceCenterConfigNotificationOptInCondition */
}
