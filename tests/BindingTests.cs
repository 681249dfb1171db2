/*
 * Tests the binding against the managed runtime of NativeRuntime. Native objects made with
 * CreateObject carry property values under their getter selectors and are read back through bound
 * types or protocol wrappers. Managed subclasses are then messaged through objc_msgSend, the way
 * the native side would call them, and their answers are decoded from native words. Strings travel
 * as native string handles, enums and bools as numbers, nil as zero, and other objects by handle.
 */
using System;
using CoreFoundation;
using Foundation;
using ObjCRuntime;
using ElnoNix;
using Xunit;

/// <summary>
/// Every test shares the one static display object, so none may change its values.
/// </summary>
public class BindingTests {
	// A native object of the framework's class, as the framework hands it to an app.
	static NativeHandle Native (string className, params (string, object) [] properties) => NativeRuntime.CreateObject (className, properties);

	/// <summary>
	/// CreateObject leaves the object without a peer, so GetNSObject finds no existing T and builds
	/// a new T around the handle.
	/// </summary>
	static T Read<T> (string className, params (string, object) [] properties) where T : NSObject => Runtime.GetNSObject<T> (Native (className, properties));

	// The native side's message to a managed object, answered in a native word.
	static IntPtr Send (NSObject receiver, string selector, params IntPtr [] args) => NativeRuntime.objc_msgSend (receiver.Handle, Selector.GetHandle (selector), args);

	/// <summary>
	/// Built once when the class is first used. Its title and subtitle become native strings that
	/// the display getters read back.
	/// </summary>
	static readonly NativeHandle display = Native ("UAPreferenceConfigCommonDisplay", ("title", "Title"), ("subtitle", "Subtitle"));

	[Fact]
	public void SubscriptionItemsReadTheirNativeValues ()
	{
		// Has no values of its own. The tests compare its handle, because ToWord stores a
		// NativeHandle as the handle itself.
		var scopes = Native ("UAChannelScopes");
		var channel = Read<UAPreferenceCenterConfigChannelSubscription> ("UAPreferenceCenterConfigChannelSubscription",
			("identifier", "c1"), ("subscriptionID", "news"), ("type", UAPreferenceCenterConfigItemType.ChannelSubscription), ("display", display));
		Assert.Equal (("c1", "news", UAPreferenceCenterConfigItemType.ChannelSubscription, "Title", "Subtitle"),
			(channel.Identifier, channel.SubscriptionID, channel.Type, channel.Display.Title, channel.Display.Subtitle));

		var contact = Read<UAPreferenceCenterConfigContactSubscription> ("UAPreferenceCenterConfigContactSubscription",
			("identifier", "c2"), ("subscriptionID", "offers"), ("type", UAPreferenceCenterConfigItemType.ContactSubscription), ("display", display), ("scopes", scopes));
		Assert.Equal (("c2", "offers", UAPreferenceCenterConfigItemType.ContactSubscription, "Title", scopes),
			(contact.Identifier, contact.SubscriptionID, contact.Type, contact.Display.Title, contact.Scopes.Handle));

		var group = Read<UAPreferenceCenterConfigContactSubscriptionGroup> ("UAPreferenceCenterConfigContactSubscriptionGroup",
			("identifier", "c3"), ("subscriptionID", "alerts"), ("type", UAPreferenceCenterConfigItemType.ContactSubscriptionGroup), ("display", display));
		Assert.Equal (("c3", "alerts", UAPreferenceCenterConfigItemType.ContactSubscriptionGroup, "Subtitle"),
			(group.Identifier, group.SubscriptionID, group.Type, group.Display.Subtitle));

		var component = Read<UAPreferenceContactSubscriptionGroupComponent> ("UAPreferenceContactSubscriptionGroupComponent", ("display", display), ("scopes", scopes));
		Assert.Equal (("Title", "Subtitle", scopes), (component.Display.Title, component.Display.Subtitle, component.Scopes.Handle));
	}

	[Fact]
	public void SectionsReadTheirNativeValues ()
	{
		var common = Read<UAPreferenceCenterConfigCommonSection> ("UAPreferenceCenterConfigCommonSection",
			("identifier", "s1"), ("type", UAPreferenceCenterConfigSectionType.Common), ("display", display));
		Assert.Equal (("s1", UAPreferenceCenterConfigSectionType.Common, "Title"), (common.Identifier, common.Type, common.Display.Title));

		var sectionBreak = Read<UAPreferenceLabeledSectionBreak> ("UAPreferenceLabeledSectionBreak",
			("identifier", "s2"), ("type", UAPreferenceCenterConfigSectionType.LabeledSectionBreak), ("display", display));
		Assert.Equal (("s2", UAPreferenceCenterConfigSectionType.LabeledSectionBreak, "Subtitle"), (sectionBreak.Identifier, sectionBreak.Type, sectionBreak.Display.Subtitle));

		// NativeSection has no bound type. With no peer, GetINativeObject builds the protocol's
		// wrapper type, whose getters fall through SendNative to the stored values.
		var section = Runtime.GetINativeObject<IUAPreferenceCenterConfigSection> (Native ("NativeSection", ("identifier", "s3"), ("type", UAPreferenceCenterConfigSectionType.LabeledSectionBreak)), false);
		Assert.Equal (("s3", UAPreferenceCenterConfigSectionType.LabeledSectionBreak), (section.Identifier, section.Type));
	}

	[Fact]
	public void ConditionsReadTheirNativeValues ()
	{
		var handle = Native ("UAPreferenceCenterConfigNotificationOptInCondition", ("optInStatus", UANotificationOptInConditionStatus.OptedOut), ("type", UAPreferenceCenterConfigConditionType.NotificationOptIn));
		var condition = Runtime.GetNSObject<UAPreferenceCenterConfigNotificationOptInCondition> (handle);
		Assert.Equal ((UANotificationOptInConditionStatus.OptedOut, UAPreferenceCenterConfigConditionType.NotificationOptIn), (condition.OptInStatus, condition.Type));
		// Reads the same handle again through the protocol interface. Type must agree whether that
		// call returns an existing peer or a wrapper.
		Assert.Equal (UAPreferenceCenterConfigConditionType.NotificationOptIn, Runtime.GetINativeObject<IUAPreferenceConfigCondition> (handle, false).Type);
	}

	[Fact]
	public void AlertDisplayReadsItsNativeValues ()
	{
		// A null value is stored as nil, so the Subtitle getter must read it back as null, not as
		// an empty string.
		var alert = Read<UAPreferenceConfigAlertDisplay> ("UAPreferenceConfigAlertDisplay", ("title", "Off"), ("subtitle", null), ("iconURL", "https://example.com/i.png"));
		Assert.Equal (("Off", null, "https://example.com/i.png"), (alert.Title, alert.Subtitle, alert.IconURL));
	}

	[Fact]
	public void OptionsCarryTheirFlagAndRefuseNull ()
	{
		// The init implementation sends boolValue to its argument and stores 1 or 0 under
		// mergeChannelDataToContact, which the getter then returns.
		Assert.True (new UAPreferenceCenterConfigOptions (NSNumber.FromBoolean (true)).MergeChannelDataToContact);
		Assert.False (new UAPreferenceCenterConfigOptions (NSNumber.FromBoolean (false)).MergeChannelDataToContact);
		// The exception's parameter name must match the constructor's parameter.
		Assert.Equal ("mergeChannelDataToContact", Assert.Throws<ArgumentNullException> (() => new UAPreferenceCenterConfigOptions (null)).ParamName);
	}

	[Fact]
	public void NativeItemReadsThroughItsInterface ()
	{
		var item = Runtime.GetINativeObject<IUAPreferenceCenterConfigItem> (Native ("NativeItem", ("identifier", "i1"), ("type", UAPreferenceCenterConfigItemType.ContactSubscriptionGroup)), false);
		Assert.Equal (("i1", UAPreferenceCenterConfigItemType.ContactSubscriptionGroup), (item.Identifier, item.Type));
	}

	/// <summary>
	/// Has no Register attribute, so ClassOf registers a managed class under the type's full name.
	/// Messages to it then reach these overrides.
	/// </summary>
	class AppItem : UAPreferenceCenterConfigItem {
		public override string Identifier => "app-item";
		public override UAPreferenceCenterConfigItemType Type => UAPreferenceCenterConfigItemType.ContactSubscription;
	}

	/// <summary>
	/// Overrides only Identifier, so a type message reaches the base class's exported member.
	/// </summary>
	class PartialItem : UAPreferenceCenterConfigItem {
		public override string Identifier => "partial";
	}

	class AppSection : UAPreferenceCenterConfigSection {
		public override string Identifier => "app-section";
		public override UAPreferenceCenterConfigSectionType Type => UAPreferenceCenterConfigSectionType.LabeledSectionBreak;
	}

	class AppCondition : UAPreferenceConfigCondition {
		public override UAPreferenceCenterConfigConditionType Type => UAPreferenceCenterConfigConditionType.NotificationOptIn;
	}

	[Fact]
	public void ManagedModelsAnswerTheNativeSide ()
	{
		var item = new AppItem ();
		Assert.Equal (("app-item", UAPreferenceCenterConfigItemType.ContactSubscription),
			(CFString.FromHandle (Send (item, "identifier")), (UAPreferenceCenterConfigItemType) (ulong) Send (item, "type")));
		var section = new AppSection ();
		Assert.Equal (("app-section", UAPreferenceCenterConfigSectionType.LabeledSectionBreak),
			(CFString.FromHandle (Send (section, "identifier")), (UAPreferenceCenterConfigSectionType) (ulong) Send (section, "type")));
		Assert.Equal (UAPreferenceCenterConfigConditionType.NotificationOptIn, (UAPreferenceCenterConfigConditionType) (ulong) Send (new AppCondition (), "type"));

		var partial = new PartialItem ();
		Assert.Equal ("partial", CFString.FromHandle (Send (partial, "identifier")));
		// Invoke is called with DoNotWrapExceptions, so the base member's
		// ModelNotImplementedException arrives as itself rather than wrapped in a
		// TargetInvocationException.
		Assert.Throws<ModelNotImplementedException> (() => Send (partial, "type"));
	}

	class AppOpenDelegate : UAPreferenceCenterOpenDelegate {
		/// <summary>
		/// Receives its argument as text, because objc_msgSend passes every argument through
		/// GetText first.
		/// </summary>
		public override bool OpenPreferenceCenter (string preferenceCenterID) => preferenceCenterID == "main";
	}

	[Fact]
	public void OpenDelegateAnswerReachesTheNativeSide ()
	{
		var openDelegate = new AppOpenDelegate ();
		// True comes back as 1 and false as 0, so a nonzero result means the delegate accepted
		// this identifier.
		Assert.NotEqual (IntPtr.Zero, Send (openDelegate, "openPreferenceCenter:", CFString.CreateNative ("main")));
		Assert.Equal (IntPtr.Zero, Send (openDelegate, "openPreferenceCenter:", CFString.CreateNative ("other")));
	}

	[Fact]
	public void NilObjectsAndStringsReadAsNull ()
	{
		// Both values are stored as nil. The string getter and the object getter must each map nil
		// to null instead of failing.
		var channel = Read<UAPreferenceCenterConfigChannelSubscription> ("UAPreferenceCenterConfigChannelSubscription", ("identifier", null), ("display", null));
		Assert.Null (channel.Identifier);
		Assert.Null (channel.Display);
	}

	[Fact]
	public void UnnamedEnumValuesPassThrough ()
	{
		// Seven has no named member. ToWord stores the number unchanged and the getter casts it
		// back unchanged.
		var section = Read<UAPreferenceCenterConfigCommonSection> ("UAPreferenceCenterConfigCommonSection", ("type", (UAPreferenceCenterConfigSectionType) 7));
		Assert.Equal ((UAPreferenceCenterConfigSectionType) 7, section.Type);
	}

	class InvertedOptions : UAPreferenceCenterConfigOptions {
		public InvertedOptions (NSObject merge) : base (merge)
		{
		}

		/// <summary>
		/// The test below passes only if the base getter reads the stored native value rather than
		/// looping back into this override.
		/// </summary>
		public override bool MergeChannelDataToContact => !base.MergeChannelDataToContact;
	}

	[Fact]
	public void SubclassCallingBaseGetsTheNativeValue ()
	{
		// The native value is 1, so the override returns false.
		var options = new InvertedOptions (NSNumber.FromBoolean (true));
		Assert.False (options.MergeChannelDataToContact);
	}
}
