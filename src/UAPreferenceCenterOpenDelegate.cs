/*
 * Binds the native open-delegate protocol in both directions. The interface binds
 * openPreferenceCenter:; the abstract model class lets a managed subclass answer that message from
 * the native side; the wrapper sends the message to a native object. A managed string crosses as a
 * native string that the wrapper creates before the send and releases after it.
 */
using System;
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using CoreFoundation;
using ApiDefinitions;

namespace ElnoNix {
	/// <summary>The native open-delegate protocol: asked to open the preference center of an ID.</summary>
	[Protocol (Name = "UAPreferenceCenterOpenDelegate", WrapperType = typeof (UAPreferenceCenterOpenDelegateWrapper))]
	public partial interface IUAPreferenceCenterOpenDelegate : INativeObject {
		[Export ("openPreferenceCenter:")]
		[Preserve (Conditional = true)]
		bool OpenPreferenceCenter (string preferenceCenterID);
	}

	/// <summary>
	/// Managed model for the native open-delegate protocol. A subclass answers the native
	/// openPreferenceCenter: call with its override; the base method throws
	/// ModelNotImplementedException.
	/// </summary>
	[Protocol]
	[Register ("ApiDefinitions__ElnoNix_UAPreferenceCenterOpenDelegate", false)]
	[Model]
	public abstract class UAPreferenceCenterOpenDelegate : NSObject, IUAPreferenceCenterOpenDelegate {
		/// <summary>
		/// Allocates the native object for this managed type, then sends init through
		/// objc_msgSendSuper; a nil result makes InitializeHandle throw, so no peer is left without
		/// a handle.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		protected UAPreferenceCenterOpenDelegate () : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = false;
			InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("init")), "init");
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected UAPreferenceCenterOpenDelegate (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = false;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal UAPreferenceCenterOpenDelegate (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = false;
		}

		/// <summary>
		/// The native side's openPreferenceCenter: lands here; a subclass that does not override it
		/// throws ModelNotImplementedException.
		/// </summary>
		[Export ("openPreferenceCenter:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool OpenPreferenceCenter (string preferenceCenterID)
		{
			throw new ModelNotImplementedException ();
		}
	} /* class UAPreferenceCenterOpenDelegate */

	/// <summary>A wrapper around a <c>UAPreferenceCenterOpenDelegate</c>.</summary>
	internal sealed class UAPreferenceCenterOpenDelegateWrapper : BaseWrapper, IUAPreferenceCenterOpenDelegate {
		/// <summary>
		/// owns is handed to BaseWrapper with the handle.
		/// </summary>
		[Preserve (Conditional=true)]
		public UAPreferenceCenterOpenDelegateWrapper (NativeHandle handle, bool owns) :
			base (handle, owns)
		{
		}

		[Export ("openPreferenceCenter:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool OpenPreferenceCenter (string preferenceCenterID)
		{
			// A null ID becomes nil, so the native side receives nil rather than an empty string.
			var nspreferenceCenterID = CFString.CreateNative (preferenceCenterID);
			bool ret;
			// The reply is read as one byte and any nonzero value counts as true; for example, 1
			// gives true and 0 gives false.
			ret = Messaging.bool_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("openPreferenceCenter:"), nspreferenceCenterID) != 0;
			// Released only after the send has returned.
			CFString.ReleaseNative (nspreferenceCenterID);
			return ret;
		}
	} /* class UAPreferenceCenterOpenDelegateWrapper */
}
