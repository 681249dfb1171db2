/*
 * Binds the native condition protocol in both directions. The interface binds the type getter. The
 * abstract model class lets a managed subclass answer a native type message with its override, and
 * its base getter throws. The wrapper reads type from a native object that has no bound class by
 * sending the selector and casting the reply word to the enum.
 */
using System;
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using ApiDefinitions;

namespace ElnoNix {
	/// <summary>The native condition protocol; a native condition is read through its wrapper.</summary>
	[Protocol (Name = "UAPreferenceConfigCondition", WrapperType = typeof (UAPreferenceConfigConditionWrapper))]
	public partial interface IUAPreferenceConfigCondition : INativeObject {
		[Preserve (Conditional = true)]
		UAPreferenceCenterConfigConditionType Type {
			[Export ("type")]
			get;
		}
	}

	/// <summary>
	/// Managed model for the native condition protocol. A subclass answers the native side with its
	/// override; the base getter throws ModelNotImplementedException.
	/// </summary>
	[Protocol]
	[Register ("ApiDefinitions__ElnoNix_UAPreferenceConfigCondition", false)]
	[Model]
	public abstract class UAPreferenceConfigCondition : NSObject, IUAPreferenceConfigCondition {
		/// <summary>
		/// Allocates the native object for this managed type and sends init to the superclass; if
		/// init returns nil, InitializeHandle throws.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		protected UAPreferenceConfigCondition () : base (NSObjectFlag.Empty)
		{
			// A model is always read through its managed override, so direct binding is switched
			// off for every instance.
			IsDirectBinding = false;
			InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("init")), "init");
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected UAPreferenceConfigCondition (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = false;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal UAPreferenceConfigCondition (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = false;
		}

		/// <summary>
		/// A managed subclass must override this getter before the native side asks for type.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceCenterConfigConditionType Type {
			[Export ("type")]
			get { throw new ModelNotImplementedException (); }
		}
	} /* class UAPreferenceConfigCondition */

	/// <summary>A wrapper around a <c>UAPreferenceConfigCondition</c>.</summary>
	internal sealed class UAPreferenceConfigConditionWrapper : BaseWrapper, IUAPreferenceConfigCondition {
		/// <summary>
		/// The runtime builds this wrapper around a native handle; owns goes to BaseWrapper
		/// unchanged.
		/// </summary>
		[Preserve (Conditional=true)]
		public UAPreferenceConfigConditionWrapper (NativeHandle handle, bool owns) :
			base (handle, owns)
		{
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public UAPreferenceCenterConfigConditionType Type {
			[Export ("type")]
			get {
				// The reply word is cast through ulong into the enum: 0 gives NotificationOptIn,
				// and any other number gives an unnamed enum value, with no error.
				return (UAPreferenceCenterConfigConditionType) (ulong) Messaging.UIntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("type"));
			}
		}
	} /* class UAPreferenceConfigConditionWrapper */
}
