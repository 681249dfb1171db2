/*
 * Binds the native contact subscription group component, which has two object-valued getters:
 * display and scopes. Each one sends its selector, directly or to the superclass depending on
 * IsDirectBinding, and puts the bound managed class over the returned handle with GetNSObject.
 * Instances are only wrapped from existing handles.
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
	/// Binds the native component of a contact subscription group: its display and the channel
	/// scopes it covers. Instances come only from native code.
	/// </summary>
	[Register("UAPreferenceContactSubscriptionGroupComponent", true)]
	public class UAPreferenceContactSubscriptionGroupComponent : NSObject {
		/// <summary>
		/// The class handle is looked up once by name and returned here.
		/// </summary>
		public override NativeHandle ClassHandle => class_ptr;

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected UAPreferenceContactSubscriptionGroupComponent (NSObjectFlag t) : base (t) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <summary>
		/// IsDirectBinding is true only when the instance's type is from this assembly, which
		/// decides the send path of both getters.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal UAPreferenceContactSubscriptionGroupComponent (NativeHandle handle) : base (handle) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("UAPreferenceContactSubscriptionGroupComponent");

		/// <summary>
		/// Copy on the export records the native property's semantic; the getter itself only wraps
		/// the handle it gets back.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceConfigCommonDisplay Display {
			[Export ("display", ArgumentSemantic.Copy)]
			get {
				UAPreferenceConfigCommonDisplay ret;
				if (IsDirectBinding) {
					// GetNSObject puts a UAPreferenceConfigCommonDisplay over the returned handle
					// rather than copying the object.
					ret = Runtime.GetNSObject<UAPreferenceConfigCommonDisplay> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("display")));
				} else {
					ret = Runtime.GetNSObject<UAPreferenceConfigCommonDisplay> (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("display")));
				}
				return ret;
			}
		}

		/// <summary>
		/// Reads scopes the same way as Display, as a UAChannelScopes.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAChannelScopes Scopes {
			[Export ("scopes", ArgumentSemantic.Copy)]
			get {
				UAChannelScopes ret;
				if (IsDirectBinding) {
					ret = Runtime.GetNSObject<UAChannelScopes> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("scopes")));
				} else {
					ret = Runtime.GetNSObject<UAChannelScopes> (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("scopes")));
				}
				return ret;
			}
		}

	} /* class UAPreferenceContactSubscriptionGroupComponent */
}
