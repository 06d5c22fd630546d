/*
 * Wraps a native settings object held in Container and forwards each operation to
 * QSettingsInterop. Each constructor chooses a native constructor. Overloads that leave format or
 * scope unspecified pass -1 in that slot, and the file-name overload uses a separate entry point.
 * List-valued properties copy a native variant list into a string array and dispose of the list.
 * BeginGroup and the array calls keep a position on the native side, so each must be paired with
 * its matching End call. Get<T> reads typed values by branching on the runtime type of the
 * supplied default.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Ralnomex.Internal;
using Ralnomex.Internal.Qml;

namespace Ralnomex.Qt.Core
{
	public class QSettings : QObject
	{
	
		/// <summary>
		/// The values are sent to native code as plain ints, so they must keep this numbering.
		/// </summary>
		public enum FormatEnum
		{
			NativeFormat = 0,
			IniFormat = 1,
			Registry32Format = 2,
			Registry64Format = 3,

			InvalidFormat = 16
		}
		
		public enum ScopeEnum
		{
			UserScope,
			SystemScope
		}
		
		public enum StatusEnum
		{
			NoError,
			AccessError,
			FormatError
		}

        /// <summary>
        /// A missing parent is sent as IntPtr.Zero, and otherwise the parent's native handle is
        /// passed.
        /// </summary>
        public QSettings(QObject parent = null) :
			base(QSettingsInterop.Constructor(parent != null ? parent.Container : IntPtr.Zero))
		{
			
		}
		
		/// <summary>
		/// The format slot gets -1 because this overload takes no format.
		/// </summary>
		public QSettings(ScopeEnum scope, QObject parent = null) : 
			base(QSettingsInterop.ConstructorCombine(-1, (int)scope, null, null, parent != null ? parent.Container : IntPtr.Zero))
		{
			
		}

		public QSettings(FormatEnum format, ScopeEnum scope, string organization, string application = null, QObject parent = null) :
			base(QSettingsInterop.ConstructorCombine((int)format, (int)scope, organization, application, parent != null ? parent.Container : IntPtr.Zero))
		{
			
		}

		public QSettings(ScopeEnum scope, string organization, string application = null, QObject parent = null) :
			base(QSettingsInterop.ConstructorCombine(-1, (int)scope, organization, application, parent != null ? parent.Container : IntPtr.Zero))
		{
			
		}

		/// <summary>
		/// Both the format and the scope slots get -1, so only the organization and application
		/// names are supplied.
		/// </summary>
		public QSettings(string organization, string application = null, QObject parent = null) :
			base(QSettingsInterop.ConstructorCombine(-1, -1, organization, application, parent != null ? parent.Container : IntPtr.Zero))
		{
			
		}
		
		public QSettings(string fileName, FormatEnum format, QObject parent = null) :
			base(QSettingsInterop.ConstructorFileName(fileName, (int)format, parent != null ? parent.Container : IntPtr.Zero))
		{
			
		}

		internal QSettings(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer)
		{
			
		}


		public string[] AllKeys
		{
			get
			{
				// The using block frees the native list once it has been copied. OfType<string>
				// drops any entry that is not a string, so the array can be shorter than the
				// native list.
				using (var list = new NetVariantList(QSettingsInterop.AllKeys(Container)))
				{
					return list.ToObjects().OfType<string>().ToArray();
				}
			}
		}

		public string[] ChildGroups
		{
			get
			{
				using (var list = new NetVariantList(QSettingsInterop.ChildGroups(Container)))
				{
					return list.ToObjects().OfType<string>().ToArray();
				}
			}
		}

		public string[] ChildKeys
		{
			get
			{
				using(var list = new NetVariantList(QSettingsInterop.ChildKeys(Container)))
				{
					return list.ToObjects().OfType<string>().ToArray();
				}
			}
		}
		
		public string ApplicationName
		{
			get
			{
				return Utilities.ContainerToString(QSettingsInterop.ApplicationName(Container));
			}
		}

		public void BeginGroup(string prefix)
		{
			QSettingsInterop.BeginGroup(Container, prefix);
		}

		public void BeginReadArray(string prefix)
		{
			QSettingsInterop.BeginReadArray(Container, prefix);
		}

		/// <summary>
		/// A size of -1 is passed through unchanged when the caller gives none.
		/// </summary>
		public void BeginWriteArray(string prefix, int size = -1)
		{
			QSettingsInterop.BeginWriteArray(Container, prefix, size);
		}

		public void Clear()
		{
			QSettingsInterop.Clear(Container);
		}
		
		public bool Contains(string key)
		{
			// Only a native result of exactly 1 counts as true; any other value reads as false.
			return QSettingsInterop.Contains(Container, key) == 1;
		}
		
		public void EndArray()
		{
			QSettingsInterop.EndArray(Container);
		}
		
		public void EndGroup()
		{
			QSettingsInterop.EndGroup(Container);
		}

		public bool FallbacksEnabled
		{
			get
			{
				return QSettingsInterop.FallbacksEnabled(Container) == 1;
			}
			set
			{
				// The bool crosses the boundary as a byte, 1 or 0.
				QSettingsInterop.SetFallbacksEnabled(Container, value == true ? (byte)1 : (byte)0);
			}
		}
		
		public string FileName
		{
			get
			{
				return Utilities.ContainerToString(QSettingsInterop.FileName(Container));
			}			
		}
		
		public FormatEnum Format
		{
			get
			{
				// This cast is unchecked, so a native number outside FormatEnum becomes an unnamed
				// enum value instead of throwing.
				return (FormatEnum)QSettingsInterop.Format(Container);
			}
		}
		
		public string Group
		{
			get
			{
				return Utilities.ContainerToString(QSettingsInterop.Group(Container));
			}
		}
		
		public bool IsWritable()
		{
			return QSettingsInterop.IsWritable(Container) == 1;
		}
		
		public string OrganizationName
		{
			get
			{
				return Utilities.ContainerToString(QSettingsInterop.OrganizationName(Container));
			}
		}
		
		public void Remove(string key)
		{
			QSettingsInterop.Remove(Container, key);
		}
		
		public ScopeEnum Scope
		{
			get
			{
				return (ScopeEnum)QSettingsInterop.Scope(Container);
			}
		}

		public void SetArrayIndex(int index)
		{
			QSettingsInterop.SetArrayIndex(Container, index);
		}
		
		public StatusEnum Status
		{
			get
			{
				return (StatusEnum)QSettingsInterop.Status(Container);
			}
		}
		
		public void Sync()
		{
			QSettingsInterop.Sync(Container);
		}
		
		public void SetValue(string key, object value)
		{
			// A null value is sent as IntPtr.Zero, not wrapped in a NetVariant.
			QSettingsInterop.SetValue(Container, key, value != null ? NetVariant.From(value).Container : IntPtr.Zero);
		}

		public object Value(string key, object defaultValue = null)
		{
			// The default is wrapped as a variant and given to the native call. The result is then
			// unwrapped to a plain object through AsObject.
			return new NetVariant(QSettingsInterop.Value(Container, key, defaultValue != null ? NetVariant.From(defaultValue).Container : IntPtr.Zero))?.AsObject();
		}

		public void Set<T>(string key, T value)
		{
			SetValue(key, value);
		}

		/// <summary>
		/// An absent key returns defaultValue exactly as given, with no native read. For a present
		/// key, the branches pick a typed NetVariant accessor from the default's runtime type. For
		/// example, Get("n", 0L) reads nvar.Long. A null default, or a type not listed, falls back
		/// to AsObject.
		/// </summary>
		public T Get<T>(string key, T defaultValue)
		{
			if (!Contains(key))
			{
				return defaultValue;
			}

			object val = null;
			var nvar = new NetVariant(QSettingsInterop.Value(Container, key, defaultValue != null ? NetVariant.From<T>(defaultValue).Container : IntPtr.Zero));

			if (defaultValue is int) { val = nvar.Int; }
            else if (defaultValue is bool) { val = nvar.Bool; }
            else if (defaultValue is long) { val = nvar.Long; }
            else if (defaultValue is double) { val = nvar.Double; }
            else if (defaultValue is float) { val = nvar.Float; }
            else if (defaultValue is string) { val = nvar.String; }
            else { val = nvar.AsObject(); }

			// The final cast unboxes, so val must be exactly of type T. With T = object and
			// default 3, val is an int read through nvar.Int, which passes. If AsObject returns
			// some other type for a custom T, an InvalidCastException is thrown.
			return (T)val;
        }
	}
}
