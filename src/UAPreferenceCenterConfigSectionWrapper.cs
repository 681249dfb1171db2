/*
 * Reads a section's type and identifier from a native object that has no managed class of its own,
 * messaging its handle directly for both values. The enum cast is unchecked, and a nil identifier
 * becomes null.
 */
using System;
using System.Diagnostics;
using System.Runtime.Versioning;
using Foundation;
using ObjCRuntime;
using CoreFoundation;
using ApiDefinitions;

namespace ElnoNix {
	/// <summary>A wrapper around a <c>UAPreferenceCenterConfigSection</c>.</summary>
	internal sealed class UAPreferenceCenterConfigSectionWrapper : BaseWrapper, IUAPreferenceCenterConfigSection {
		/// <summary>
		/// Conditional preservation keeps the constructor as long as the wrapper type is kept,
		/// since the runtime, not user code, creates it.
		/// </summary>
		[Preserve (Conditional=true)]
		public UAPreferenceCenterConfigSectionWrapper (NativeHandle handle, bool owns) :
			base (handle, owns)
		{
		}

		/// <summary>
		/// Sealed, so there is no subclass case and no super path; every read messages the handle.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public UAPreferenceCenterConfigSectionType Type {
			[Export ("type")]
			get {
				// Widened from UIntPtr to ulong, then cast without validation, so unknown native
				// values pass through unchanged.
				return (UAPreferenceCenterConfigSectionType) (ulong) Messaging.UIntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("type"));
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public string Identifier {
			[Export ("identifier")]
			get {
				// A nil native identifier comes back as null.
				return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("identifier")));
			}
		}
	} /* class UAPreferenceCenterConfigSectionWrapper */
}
