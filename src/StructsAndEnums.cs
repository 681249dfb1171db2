/*
 * Native enumerations backed by ulong, so a returned native word casts straight to them; each
 * member's number is the word the native side sends for it.
 */
using System;

namespace ElnoNix {
	public enum UAPreferenceCenterConfigItemType : ulong {
		ChannelSubscription = 0,
		ContactSubscription = 1,
		ContactSubscriptionGroup = 2,
	}

	public enum UAPreferenceCenterConfigSectionType : ulong {
		Common = 0,
		LabeledSectionBreak = 1,
	}

	public enum UAPreferenceCenterConfigConditionType : ulong {
		NotificationOptIn = 0,
	}

	public enum UANotificationOptInConditionStatus : ulong {
		OptedIn = 0,
		OptedOut = 1,
	}
}
