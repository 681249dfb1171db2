// Does the host's part: makes native objects as the framework hands them to an app, sends the
// native side's calls to managed implementations, and prints what the library reads.
using System;
using CoreFoundation;
using Foundation;
using ObjCRuntime;
using ElnoNix;

/// <summary>
/// Builds native objects, reads each one back through the managed binding and prints one line per
/// check, then acts as the native side by sending messages to managed model subclasses and printing
/// their replies.
/// </summary>
class Program {
	static void Main ()
	{
		// This one display object is passed as the display of every item, section and component
		// below, so all of their Display reads go to it.
		var display = NativeRuntime.CreateObject ("UAPreferenceConfigCommonDisplay", ("title", "Newsletter"), ("subtitle", "Weekly news"));
		// Passed as scopes to both the contact subscription and the group component, and printed
		// only as its native handle in hex, since nothing here reads its content.
		var scopes = NativeRuntime.CreateObject ("UAChannelScopes");

		// GetNSObject puts the bound managed class over the native handle; the type is given as an
		// enum value, which the native side holds as its number, 0 for ChannelSubscription.
		var channel = Runtime.GetNSObject<UAPreferenceCenterConfigChannelSubscription> (NativeRuntime.CreateObject ("UAPreferenceCenterConfigChannelSubscription",
			("identifier", "item-1"), ("subscriptionID", "news"), ("type", UAPreferenceCenterConfigItemType.ChannelSubscription), ("display", display)));
		Console.WriteLine ($"channel subscription: {channel.Identifier} {channel.SubscriptionID} {channel.Type} '{channel.Display.Title}' '{channel.Display.Subtitle}'");

		var contact = Runtime.GetNSObject<UAPreferenceCenterConfigContactSubscription> (NativeRuntime.CreateObject ("UAPreferenceCenterConfigContactSubscription",
			("identifier", "item-2"), ("subscriptionID", "offers"), ("type", UAPreferenceCenterConfigItemType.ContactSubscription), ("display", display), ("scopes", scopes)));
		Console.WriteLine ($"contact subscription: {contact.Identifier} {contact.SubscriptionID} {contact.Type} '{contact.Display.Title}' scopes 0x{contact.Scopes.Handle.Handle:x}");

		// The component is made on its own and is not handed to the group built next; it is
		// wrapped and read separately below.
		var component = NativeRuntime.CreateObject ("UAPreferenceContactSubscriptionGroupComponent", ("display", display), ("scopes", scopes));
		var group = Runtime.GetNSObject<UAPreferenceCenterConfigContactSubscriptionGroup> (NativeRuntime.CreateObject ("UAPreferenceCenterConfigContactSubscriptionGroup",
			("identifier", "item-3"), ("subscriptionID", "alerts"), ("type", UAPreferenceCenterConfigItemType.ContactSubscriptionGroup), ("display", display)));
		Console.WriteLine ($"contact subscription group: {group.Identifier} {group.SubscriptionID} {group.Type} '{group.Display.Title}' '{group.Display.Subtitle}'");
		var groupComponent = Runtime.GetNSObject<UAPreferenceContactSubscriptionGroupComponent> (component);
		Console.WriteLine ($"group component: '{groupComponent.Display.Title}' '{groupComponent.Display.Subtitle}' scopes 0x{groupComponent.Scopes.Handle.Handle:x}");

		var common = NativeRuntime.CreateObject ("UAPreferenceCenterConfigCommonSection", ("identifier", "section-1"), ("type", UAPreferenceCenterConfigSectionType.Common), ("display", display));
		var section = Runtime.GetNSObject<UAPreferenceCenterConfigCommonSection> (common);
		Console.WriteLine ($"common section: {section.Identifier} {section.Type} '{section.Display.Title}'");
		var sectionBreak = Runtime.GetNSObject<UAPreferenceLabeledSectionBreak> (NativeRuntime.CreateObject ("UAPreferenceLabeledSectionBreak",
			("identifier", "break-1"), ("type", UAPreferenceCenterConfigSectionType.LabeledSectionBreak), ("display", display)));
		Console.WriteLine ($"labeled section break: {sectionBreak.Identifier} {sectionBreak.Type} '{sectionBreak.Display.Title}'");
		// NativeSection has no bound class, so it is read only through the protocol interface;
		// false is the owns argument, leaving the handle's lifetime with whoever made it.
		var anySection = Runtime.GetINativeObject<IUAPreferenceCenterConfigSection> (NativeRuntime.CreateObject ("NativeSection", ("identifier", "section-2"), ("type", UAPreferenceCenterConfigSectionType.LabeledSectionBreak)), false);
		Console.WriteLine ($"native section through its protocol: {anySection.Identifier} {anySection.Type}");

		var optIn = NativeRuntime.CreateObject ("UAPreferenceCenterConfigNotificationOptInCondition", ("optInStatus", UANotificationOptInConditionStatus.OptedOut), ("type", UAPreferenceCenterConfigConditionType.NotificationOptIn));
		var condition = Runtime.GetNSObject<UAPreferenceCenterConfigNotificationOptInCondition> (optIn);
		Console.WriteLine ($"opt-in condition: {condition.OptInStatus} {condition.Type}");
		// Reads the same native condition a second time, through the protocol interface instead of
		// the bound class, so the two printed Type values can be compared.
		Console.WriteLine ($"native condition through its protocol: {Runtime.GetINativeObject<IUAPreferenceConfigCondition> (optIn, false).Type}");

		var alert = Runtime.GetNSObject<UAPreferenceConfigAlertDisplay> (NativeRuntime.CreateObject ("UAPreferenceConfigAlertDisplay",
			("title", "Notifications are off"), ("subtitle", null), ("iconURL", "https://example.com/bell.png")));
		// The subtitle was given as null and comes back as null, and an interpolated null prints
		// as nothing, so the ternary writes the word out.
		Console.WriteLine ($"alert display: '{alert.Title}' subtitle {(alert.Subtitle is null ? "null" : alert.Subtitle)} {alert.IconURL}");

		// Two options objects, one made from a true NSNumber and then one from a false one, each
		// print their MergeChannelDataToContact in that order.
		Console.WriteLine ($"options: merge {new UAPreferenceCenterConfigOptions (NSNumber.FromBoolean (true)).MergeChannelDataToContact}, then {new UAPreferenceCenterConfigOptions (NSNumber.FromBoolean (false)).MergeChannelDataToContact}");

		var item = Runtime.GetINativeObject<IUAPreferenceCenterConfigItem> (NativeRuntime.CreateObject ("NativeItem", ("identifier", "item-4"), ("type", UAPreferenceCenterConfigItemType.ContactSubscription)), false);
		Console.WriteLine ($"native item through its protocol: {item.Identifier} {item.Type}");

		var appItem = new AppItem ();
		// Send returns one native word; casting it through ulong matches the enum's ulong backing,
		// so AppItem's ChannelSubscription arrives as 0 and prints by name. Text reads the
		// identifier reply as a native string.
		Console.WriteLine ($"native side asks the app's item: {Text (appItem, "identifier")} {(UAPreferenceCenterConfigItemType) (ulong) Send (appItem, "type")}");
		var appSection = new AppSection ();
		Console.WriteLine ($"native side asks the app's section: {Text (appSection, "identifier")} {(UAPreferenceCenterConfigSectionType) (ulong) Send (appSection, "type")}");
		Console.WriteLine ($"native side asks the app's condition: {(UAPreferenceCenterConfigConditionType) (ulong) Send (new AppCondition (), "type")}");

		var openDelegate = new AppOpenDelegate ();
		// The delegate's override answers true only for "main-center", so the loop prints True and
		// then False; the reply word is tested against zero as the wrapper does.
		foreach (var id in new [] { "main-center", "other-center" })
			Console.WriteLine ($"native side asks the app's delegate to open {id}: {Send (openDelegate, "openPreferenceCenter:", CFString.CreateNative (id)) != 0}");
	}

	// The native side's message to a managed object, answered in a native word.
	static IntPtr Send (NSObject receiver, string selector, params IntPtr [] args) => NativeRuntime.objc_msgSend (receiver.Handle, Selector.GetHandle (selector), args);

	/// <summary>
	/// Turns the word returned for the selector into managed text; a nil reply gives null.
	/// </summary>
	static string Text (NSObject receiver, string selector) => CFString.FromHandle (Send (receiver, selector));
}

/// <summary>
/// A managed subclass of the item model: its overrides are what the native side receives when it
/// sends identifier and type to this object's handle.
/// </summary>
class AppItem : UAPreferenceCenterConfigItem {
	public override string Identifier => "app-item";
	public override UAPreferenceCenterConfigItemType Type => UAPreferenceCenterConfigItemType.ChannelSubscription;
}

class AppSection : UAPreferenceCenterConfigSection {
	public override string Identifier => "app-section";
	public override UAPreferenceCenterConfigSectionType Type => UAPreferenceCenterConfigSectionType.Common;
}

/// <summary>
/// Overrides the only member of the condition model; without it, a native type message would reach
/// the base getter and throw.
/// </summary>
class AppCondition : UAPreferenceConfigCondition {
	public override UAPreferenceCenterConfigConditionType Type => UAPreferenceCenterConfigConditionType.NotificationOptIn;
}

/// <summary>
/// Answers openPreferenceCenter: with true only for the exact, case-sensitive ID "main-center"; any
/// other ID, null included, gives false.
/// </summary>
class AppOpenDelegate : UAPreferenceCenterOpenDelegate {
	public override bool OpenPreferenceCenter (string preferenceCenterID) => preferenceCenterID == "main-center";
}
