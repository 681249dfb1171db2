/*
 * Binds the native common display's title and subtitle getters. Each one sends its selector and
 * converts the native string reply to managed text, with nil giving null. The branch taken depends
 * on IsDirectBinding, which is set in the handle constructors from the instance type's assembly.
 * Instances are only wrapped from existing native handles.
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
	/// Binds the native common display: the title and subtitle that items and sections show.
	/// Instances come only from native code.
	/// </summary>
	[Register("UAPreferenceConfigCommonDisplay", true)]
	public class UAPreferenceConfigCommonDisplay : NSObject {
		/// <summary>
		/// Returns the handle looked up once by class name.
		/// </summary>
		public override NativeHandle ClassHandle => class_ptr;

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected UAPreferenceConfigCommonDisplay (NSObjectFlag t) : base (t) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal UAPreferenceConfigCommonDisplay (NativeHandle handle) : base (handle) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("UAPreferenceConfigCommonDisplay");

		/// <summary>
		/// Direct instances send straight to Handle; subclasses from other assemblies send to the
		/// superclass, which keeps base calls from reaching their own exported override.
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

		/// <summary>
		/// The same pattern as Subtitle, under the title selector; a nil title gives null.
		/// </summary>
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

	} /* class UAPreferenceConfigCommonDisplay */
}
