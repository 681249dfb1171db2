/*
 * Binds the native alert display's three string getters. Each one sends its selector and turns the
 * native string reply into managed text, with nil becoming null. It sends to the object itself
 * when the instance is of this assembly's own type, and to the superclass when a subclass from
 * elsewhere may have exported its own override. Instances are only wrapped from existing handles.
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
	/// Binds the native alert display: a title, a subtitle and an icon URL, each of which may be
	/// nil. Instances come only from native code.
	/// </summary>
	[Register("UAPreferenceConfigAlertDisplay", true)]
	public class UAPreferenceConfigAlertDisplay : NSObject {
		/// <summary>
		/// Returns the handle that was looked up once by class name.
		/// </summary>
		public override NativeHandle ClassHandle => class_ptr;

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected UAPreferenceConfigAlertDisplay (NSObjectFlag t) : base (t) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <summary>
		/// IsDirectBinding is decided here: true only for instances of types declared in this
		/// binding's assembly.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal UAPreferenceConfigAlertDisplay (NativeHandle handle) : base (handle) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("UAPreferenceConfigAlertDisplay");

		/// <summary>
		/// CFString.FromHandle turns a nil reply into null rather than an empty string.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string IconURL {
			[Export ("iconURL")]
			get {
				// A subclass from another assembly goes through objc_msgSendSuper on SuperHandle,
				// so a getter that it overrides and that then calls base reaches the native
				// implementation instead of calling back into its own override.
				if (IsDirectBinding) {
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("iconURL")));
				} else {
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("iconURL")));
				}
			}
		}

		/// <summary>
		/// May be null: a nil subtitle from the native side comes back as null.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string Subtitle {
			[Export ("subtitle")]
			get {
				if (IsDirectBinding) {
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("subtitle")));
				} else {
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("subtitle")));
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string Title {
			[Export ("title")]
			get {
				if (IsDirectBinding) {
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("title")));
				} else {
					return CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("title")));
				}
			}
		}

	} /* class UAPreferenceConfigAlertDisplay */
}
