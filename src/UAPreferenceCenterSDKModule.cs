/*
 * Binds the native SDK module class, keeping its class handle and the two constructors the runtime
 * needs to wrap an existing object; it has no default constructor and no bound members.
 */
using System;
using System.ComponentModel;
using System.Runtime.Versioning;
using Foundation;
using ObjCRuntime;
using ApiDefinitions;

namespace ElnoNix {
	/// <summary>
	/// Binds the native SDK module class. It has no default constructor and no bound members.
	/// </summary>
	[Register("UAPreferenceCenterSDKModule", true)]
	public class UAPreferenceCenterSDKModule : NSObject {
		/// <summary>
		/// Looked up once by name when the class is first used.
		/// </summary>
		public override NativeHandle ClassHandle => class_ptr;

		/// <summary>
		/// IsDirectBinding is true only when the instance's type is from this binding's assembly; a
		/// subclass in another assembly gets false.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected UAPreferenceCenterSDKModule (NSObjectFlag t) : base (t) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal UAPreferenceCenterSDKModule (NativeHandle handle) : base (handle) => IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("UAPreferenceCenterSDKModule");

	} /* class UAPreferenceCenterSDKModule */
}
