/*
 * Binds the native labeled section break's display, identifier and type getters. Each one sends
 * its selector, to the object itself or to its superclass depending on IsDirectBinding, which is
 * set from the instance type's assembly. Replies are turned into a wrapped display, managed text,
 * or a section-type enum.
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
	/// Binds the native labeled section break: a section type, an identifier and a display.
	/// Instances come only from native code.
	/// </summary>
	[Register("UAPreferenceLabeledSectionBreak", true)]
	public class UAPreferenceLabeledSectionBreak : NSObject {
		/// <summary>
		/// The class handle is looked up once by name and reused for every instance.
		/// </summary>
		public override NativeHandle ClassHandle => class_ptr;

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected UAPreferenceLabeledSectionBreak (NSObjectFlag t) : base (t) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <summary>
		/// IsDirectBinding becomes true only for types declared in this binding's assembly.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal UAPreferenceLabeledSectionBreak (NativeHandle handle) : base (handle) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("UAPreferenceLabeledSectionBreak");

		/// <summary>
		/// Wraps the returned display handle in UAPreferenceConfigCommonDisplay.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceConfigCommonDisplay Display {
			[Export ("display", ArgumentSemantic.Copy)]
			get {
				UAPreferenceConfigCommonDisplay ret;
				if (IsDirectBinding) {
					ret = Runtime.GetNSObject<UAPreferenceConfigCommonDisplay> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("display")));
				} else {
					ret = Runtime.GetNSObject<UAPreferenceConfigCommonDisplay> (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("display")));
				}
				return ret;
			}
		}

		/// <summary>
		/// A nil identifier comes back as null through CFString.FromHandle.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string Identifier {
			[Export ("identifier")]
			get {
				if (IsDirectBinding) {
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("identifier")));
				} else {
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("identifier")));
				}
			}
		}

		/// <summary>
		/// The reply word is cast through ulong into the enum; for example, 1 gives
		/// LabeledSectionBreak. Numbers the enum does not name give an unnamed value rather than an
		/// error.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceCenterConfigSectionType Type {
			[Export ("type")]
			get {
				UAPreferenceCenterConfigSectionType ret;
				if (IsDirectBinding) {
					ret = (UAPreferenceCenterConfigSectionType) (ulong) Messaging.UIntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("type"));
				} else {
					// The superclass send keeps a subclass's own exported type override from being
					// called again when that override calls base.
					ret = (UAPreferenceCenterConfigSectionType) (ulong) Messaging.UIntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("type"));
				}
				return ret;
			}
		}

	} /* class UAPreferenceLabeledSectionBreak */
}
