/*
 * Wraps native host addresses and network address entries. QHostAddress forwards state, parsing
 * and conversion calls to interop functions, adds implicit conversions from strings and
 * SpecialAddress values, and defines equality through the native comparison. QNetworkAddressEntry
 * holds an IP, a netmask and a broadcast address. Each is read as a new owning QHostAddress and
 * written by passing that address's native pointer, or zero for null. Both classes free their
 * native objects on disposal.
 */
using System;
using Ralnomex.Internal;
using Ralnomex.Internal.Types;
using static Ralnomex.Qt.Network.QHostAddressInterop;
using static Ralnomex.Qt.Network.QNetworkAddressEntryInterop;

namespace Ralnomex.Qt.Network;

//Type: QHostAddress
public class QHostAddress : NetQTObject
{
	//Constructor Simple
	public QHostAddress () : base (QHostAddressInterop.Constructor (), true)
	{
	}

	//Constructor SpecialAddress
	public QHostAddress (QHostAddress.SpecialAddress address) : base (ConstructorSpecialAddress ((int)address), true)
	{
	}

	//Constructor String
	public QHostAddress (string address) : base (ConstructorString (address), true)
	{
	}

	//Constructor Native
	internal QHostAddress (IntPtr existing, bool ownsContainer = true) : base (existing, ownsContainer)
	{
	}

	//Method:Clear
	public void Clear ()
	{
		QHostAddressInterop.Clear (Container);
	}

	//Method:IsLoopback
	public bool IsLoopback {
		get {
			return IsLoopback (Container) == 1;
		}
	}

	//Method:IsMulticast
	public bool IsMulticast {
		get {
			return IsMulticast (Container) == 1;
		}
	}

	//Method:IsNull
	public bool IsNull {
		get {
			return IsNull (Container) == 1;
		}
	}

	//Property:ScopeId
	public string ScopeId {
		get {
			return Utilities.ContainerToString (ScopeId (Container));
		}
		set {
			SetScopeId (Container, value);
		}
	}

	//Method:ToString
	public override string ToString ()
	{
		// Because this overrides object.ToString, string interpolation of an address yields the
		// native text form.
		return Utilities.ContainerToString (QHostAddressInterop.ToString (Container));
	}

	//Method:SetAddress
	public void SetAddress (QHostAddress.SpecialAddress address)
	{
		SetAddressSpecialAddress (Container, (int)address);
	}

	//Method:SetAddress
	public void SetAddress (string address)
	{
		SetAddressString (Container, address);
	}

	//Method:Swap
	public void Swap (QHostAddress other)
	{
		// Exchanges the native contents of the two addresses. other must be non-null.
		QHostAddressInterop.Swap (Container, other.Container);
	}

	//Method:ToIPv4Address
	public uint ToIPv4Address ()
	{
		return QHostAddressInterop.ToIPv4Address (Container);
	}

	//Destructor
	protected override void DisposeUnmanaged (IntPtr ptr)
	{
		QHostAddressInterop.Destructor (ptr);
	}

	// Operator Conversion from: String
	public static implicit operator QHostAddress (string address)
	{
		return new QHostAddress (address);
	}

	// Operator Conversion from: SpecialAddress
	public static implicit operator QHostAddress (QHostAddress.SpecialAddress address)
	{
		return new QHostAddress (address);
	}

	// Operator ==
	public static bool operator == (QHostAddress address1, QHostAddress address2)
	{
		// Two nulls are equal and a single null is unequal, so only two live objects reach the
		// native comparison. The is null pattern avoids re-entering this operator.
		if ((address1 is null))
			return (address2 is null);
		if ((address2 is null))
			return false;
		return QHostAddressInterop.Equals (address1.Container, address2.Container) == 1;
	}

	// Operator !=
	public static bool operator != (QHostAddress address1, QHostAddress address2)
	{
		return !(address1 == address2);
	}

	// Operator ==
	public static bool operator == (QHostAddress address, QHostAddress.SpecialAddress specialAddress)
	{
		// The comparison is done natively against the special address's int value. address must be
		// non-null, because its Container is read directly.
		return EqualsSpecialAddress (address.Container, (int)specialAddress) == 1;
	}

	// Operator !=
	public static bool operator != (QHostAddress address, QHostAddress.SpecialAddress specialAddress)
	{
		return !(address == specialAddress);
	}

	//Enum:SpecialAddress
	public enum SpecialAddress {
		/// <summary>
		/// The values are declared out of numeric order, and the int value is what crosses to
		/// native code. default(SpecialAddress) is Null (0).
		/// </summary>
		Null = 0,
		LocalHost = 2,
		LocalHostIPv6 = 3,
		Broadcast = 1,
		AnyIPv4 = 6,
		AnyIPv6 = 5,
		Any = 4,
	}
}

//Type: QNetworkAddressEntry
public class QNetworkAddressEntry : NetQTObject
{
	//Constructor Simple
	public QNetworkAddressEntry () : base (QNetworkAddressEntryInterop.Constructor (), true)
	{
	}

	//Constructor Native
	internal QNetworkAddressEntry (IntPtr existing, bool ownsContainer = true) : base (existing, ownsContainer)
	{
	}

	//Property:Broadcast
	public QHostAddress Broadcast {
		get {
			// Each read creates a new owning wrapper around the native address.
			return new QHostAddress(Broadcast (Container), true);
		}
		set {
			// Null is sent as a zero pointer; otherwise the address's native pointer is passed.
			SetBroadcast (Container, (value is null ? IntPtr.Zero : value.Container));
		}
	}

	//Property:Ip
	public QHostAddress Ip {
		get {
			return new QHostAddress (Ip (Container), true);
		}
		set {
			SetIp (Container, (value is null ? IntPtr.Zero : value.Container));
		}
	}

	//Property:Netmask
	public QHostAddress Netmask {
		get {
			return new QHostAddress (Netmask (Container), true);
		}
		set {
			SetNetmask (Container, (value is null ? IntPtr.Zero : value.Container));
		}
	}

	//Property:PrefixLength
	public int PrefixLength { 
		get {
			return PrefixLength (Container);
		}
		set {
			SetPrefixLength (Container, value);
		}
	}

	//Method:Swap
	public void Swap (QNetworkAddressEntry other)
	{
		QNetworkAddressEntryInterop.Swap (Container, other.Container);
	}

	//Destructor
	protected override void DisposeUnmanaged (IntPtr ptr)
	{
		QNetworkAddressEntryInterop.Destructor (ptr);
	}
}
