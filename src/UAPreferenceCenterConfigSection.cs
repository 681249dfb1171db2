/*
 * Binds the native section protocol in two parts. The interface binds the type and identifier
 * getters and names a wrapper type for reading a native object through it. The abstract model
 * class lets a managed subclass answer the native side: its exported getters are the ones a
 * subclass overrides. Every constructor sets IsDirectBinding to false.
 */
using System;
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using ApiDefinitions;

namespace ElnoNix {
	/// <summary>The native section protocol; a native section is read through its wrapper.</summary>
	[Protocol (Name = "UAPreferenceCenterConfigSection", WrapperType = typeof (UAPreferenceCenterConfigSectionWrapper))]
	public partial interface IUAPreferenceCenterConfigSection : INativeObject {
		[Preserve (Conditional = true)]
		UAPreferenceCenterConfigSectionType Type {
			[Export ("type")]
			get;
		}

		[Preserve (Conditional = true)]
		string Identifier {
			[Export ("identifier")]
			get;
		}
	}

	/// <summary>
	/// Managed model for the native section protocol. A subclass answers the native side with its
	/// overrides; the base getters throw ModelNotImplementedException.
	/// </summary>
	[Protocol]
	[Register ("ApiDefinitions__ElnoNix_UAPreferenceCenterConfigSection", false)]
	[Model]
	public abstract class UAPreferenceCenterConfigSection : NSObject, IUAPreferenceCenterConfigSection {
		/// <summary>
		/// Allocates the native object for the managed type, then sends init to the superclass;
		/// InitializeHandle throws if init returns nil and otherwise records the handle and this
		/// peer.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		protected UAPreferenceCenterConfigSection () : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = false;
			InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("init")), "init");
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected UAPreferenceCenterConfigSection (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = false;
		}

		/// <summary>
		/// Used when a native object already exists; only records the handle.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal UAPreferenceCenterConfigSection (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = false;
		}

		/// <summary>
		/// The base getters throw ModelNotImplementedException, so a subclass must override each
		/// member that the native side will ask for.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string Identifier {
			[Export ("identifier")]
			get { throw new ModelNotImplementedException (); }
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UAPreferenceCenterConfigSectionType Type {
			[Export ("type")]
			get { throw new ModelNotImplementedException (); }
		}
	} /* class UAPreferenceCenterConfigSection */
}
