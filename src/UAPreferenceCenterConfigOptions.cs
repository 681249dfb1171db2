/*
 * Wraps a native preference-center options object that can be built with one initializer argument
 * and read back through a boolean property. The public constructor checks its argument, sets
 * IsDirectBinding, and only then runs the native designated initializer on the matching path, so
 * the handle exists before any getter is used. The getter returns the native flag, reading either
 * the object or its superclass implementation in the same way.
 */
using System;
using System.ComponentModel;
using System.Runtime.Versioning;
using Foundation;
using ObjCRuntime;
using ApiDefinitions;

namespace ElnoNix {
	/// <summary>
	/// Ties this managed class to the existing native class of the same name.
	/// </summary>
	[Register("UAPreferenceCenterConfigOptions", true)]
	public class UAPreferenceCenterConfigOptions : NSObject {
		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigOptions.xml" path="/Documentation/Docs[@DocId='P:ElnoNix.UAPreferenceCenterConfigOptions.ClassHandle']" />
		public override NativeHandle ClassHandle => class_ptr;

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigOptions.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigOptions.#ctor(Foundation.NSObjectFlag)']/*" />
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected UAPreferenceCenterConfigOptions (NSObjectFlag t) : base (t) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <include file="../../../docs/api/ElnoNix.UAPreferenceCenterConfigOptions.xml" path="/Documentation/Docs[@DocId='M:ElnoNix.UAPreferenceCenterConfigOptions.#ctor(System.IntPtr)']/*" />
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal UAPreferenceCenterConfigOptions (NativeHandle handle) : base (handle) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		/// <summary>
		/// This is the designated initializer, so the native object is created only through this
		/// selector rather than a plain init.
		/// </summary>
		[Export ("initWithMergeChannelDataToContact:")]
		[DesignatedInitializer]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public UAPreferenceCenterConfigOptions (NSObject mergeChannelDataToContact) : base (NSObjectFlag.Empty)
		{
			// Fetched first, so a null argument throws ArgumentNullException naming the parameter
			// before any native initialization starts.
			var mergeChannelDataToContactHandle = mergeChannelDataToContact.GetNonNullHandle (nameof (mergeChannelDataToContact));
			// The flag must be set before the branch below, since the constructor body is where it
			// is decided, not the base call.
			IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
			// Direct init applies only for this class itself; subclasses from other assemblies
			// initialise through the superclass.
			if (IsDirectBinding) {
				// InitializeHandle stores the handle returned by the initializer, with the
				// selector name passed alongside it.
				InitializeHandle (Messaging.IntPtr_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("initWithMergeChannelDataToContact:"), mergeChannelDataToContactHandle), "initWithMergeChannelDataToContact:");
			} else {
				// Sends the same initializer through SuperHandle for subclasses outside this
				// assembly.
				InitializeHandle (Messaging.IntPtr_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("initWithMergeChannelDataToContact:"), mergeChannelDataToContactHandle), "initWithMergeChannelDataToContact:");
			}
		}

		/// <summary>
		/// Looked up once for the type and returned by ClassHandle.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("UAPreferenceCenterConfigOptions");

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool MergeChannelDataToContact {
			[Export ("mergeChannelDataToContact")]
			get {
				bool ret;
				// Follows the flag set during construction, like the initializer did.
				if (IsDirectBinding) {
					// The native BOOL comes back as an integer and is compared with zero, so 1
					// gives true and 0 gives false.
					ret = Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("mergeChannelDataToContact")) != 0;
				} else {
					// Identical conversion via the superclass implementation.
					ret = Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("mergeChannelDataToContact")) != 0;
				}
				return ret;
			}
		}
	} /* class UAPreferenceCenterConfigOptions */
}
