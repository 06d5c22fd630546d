/*
 * Declares the native entry points behind a notification object. Constructor returns a handle from
 * a parent pointer, and most other calls take a container pointer to read or write one property;
 * Publish and Close act on the notification as a whole. String getters return raw IntPtr values
 * for the caller to convert. String setters pass null-terminated UTF-16 copies that the marshaler
 * frees after each call. Flags cross as single bytes, and the timestamp crosses through a
 * caller-owned struct passed by reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Ralnomex.Internal.Qml;

namespace Ralnomex.Silica {
	internal struct NotificationInterop {
		
		/// <summary>
		/// Besides RemoteAction, Constructor is the only call here without a container argument,
		/// and it forwards its parent pointer as is.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_constructor")]
		internal static extern IntPtr Constructor(IntPtr parent);

		/// <summary>
		/// Publish and Close return nothing, so these signatures report neither success nor
		/// failure.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_publish")]
		internal static extern void Publish(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_close")]
		internal static extern void Close(IntPtr container);
		
		/// <summary>
		/// The getter returns an IntPtr rather than a string, so the marshaler neither copies nor
		/// frees the native text, and reading it is left to the caller.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_category")]
		internal static extern IntPtr Category(IntPtr container);
		
		/// <summary>
		/// The category is copied to a UTF-16 buffer that lives only for the duration of the call,
		/// so native code must copy it to keep it.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setCategory")]
		internal static extern void SetCategory(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string category);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_appName")]
		internal static extern IntPtr AppName(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setAppName")]
		internal static extern void SetAppName(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string appName);
		
		/// <summary>
		/// The id crosses as an unsigned 32-bit value, so a managed int needs an explicit cast
		/// before it is passed.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_replacesId")]
		internal static extern uint ReplacesId(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setReplacesId")]
		internal static extern void SetReplacesId(IntPtr container, uint replacesId);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_icon")]
		internal static extern IntPtr Icon(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setIcon")]
		internal static extern void SetIcon(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string icon);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_appIcon")]
		internal static extern IntPtr AppIcon(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setAppIcon")]
		internal static extern void SetAppIcon(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string appIcon);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_summary")]
		internal static extern IntPtr Summary(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setSummary")]
		internal static extern void SetSummary(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string summary);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_body")]
		internal static extern IntPtr Body(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setBody")]
		internal static extern void SetBody(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string body);

		/// <summary>
		/// Urgency travels as a plain int, so any managed enum has to be cast to it and from it.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_urgency")]
		internal static extern int Urgency(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setUrgency")]
		internal static extern void SetUrgency(IntPtr container, int urgency);
		
		/// <summary>
		/// The timeout is unsigned, so this signature cannot carry negative values.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_expireTimeout")]
		internal static extern uint ExpireTimeout(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setExpireTimeout")]
		internal static extern void SetExpireTimeout(IntPtr container, uint expireTimeout);
		
		/// <summary>
		/// The ref passes the DateTimeContainer by address, so native code works on the caller's
		/// struct directly. Its layout must match the native one field for field.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setTimestamp")]
		internal static extern void SetTimestamp(IntPtr container, ref DateTimeContainer dateTime);
		
		/// <summary>
		/// With a void return, the timestamp can only come back through the ref struct that the
		/// caller supplies.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_getTimestamp")]
		internal static extern void GetTimestamp(IntPtr container, ref DateTimeContainer dateTime);
		
		/// <summary>
		/// Preview summary and preview body have their own getter and setter pairs, separate from
		/// Summary and Body.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_previewSummary")]
		internal static extern IntPtr PreviewSummary(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setPreviewSummary")]
		internal static extern void SetPreviewSummary(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string previewSummary);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_previewBody")]
		internal static extern IntPtr PreviewBody(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setPreviewBody")]
		internal static extern void SetPreviewBody(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string previewBody);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_subText")]
		internal static extern IntPtr SubText(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setSubText")]
		internal static extern void SetSubText(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string subText);

		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_sound")]
		internal static extern IntPtr Sound(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setSound")]
		internal static extern void SetSound(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)] string sound);

		/// <summary>
		/// Icon data is exchanged as an opaque pointer to an image container rather than as managed
		/// byte arrays, so this layer copies no pixel data.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_iconData")]
		internal static extern IntPtr IconData(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setIconData")]
		internal static extern void SetIconData(IntPtr container, IntPtr imageContainer);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_itemCount")]
		internal static extern int ItemCount(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setItemCount")]
		internal static extern void SetItemCount(IntPtr container, int itemCount);
		
		/// <summary>
		/// The transient flag is one byte in each direction, avoiding the four-byte BOOL that
		/// default bool marshalling uses.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_isTransient")]
		internal static extern byte IsTransient(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setIsTransient")]
		internal static extern void SetIsTransient(IntPtr container, byte isTransient);
		
		/// <summary>
		/// Builds one remote action from six strings and an args pointer and returns a handle. It
		/// takes no container argument, so this call does not tie the action to any notification.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_remoteAction")]
		internal static extern IntPtr RemoteAction([MarshalAs(UnmanagedType.LPWStr)] string name,
			[MarshalAs(UnmanagedType.LPWStr)] string displayName,
			[MarshalAs(UnmanagedType.LPWStr)] string service,
			[MarshalAs(UnmanagedType.LPWStr)] string path,
			[MarshalAs(UnmanagedType.LPWStr)] string iface,
			[MarshalAs(UnmanagedType.LPWStr)] string method,
			IntPtr args);
		
		/// <summary>
		/// Remote actions go in and out as a single list pointer, named netVariantList on the
		/// setter, rather than as managed arrays.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_remoteActions")]
		internal static extern IntPtr RemoteActions(IntPtr container);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_notification_setRemoteActions")]
		internal static extern void SetRemoteActions(IntPtr container, IntPtr netVariantList);
	}
}
