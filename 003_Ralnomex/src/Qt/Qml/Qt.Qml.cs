/*
 * Wraps the QML engine base, components and contexts. A QQmlComponent is built from an engine plus
 * an optional file name or URL and a compilation mode. Create then instantiates an object from it,
 * optionally within a context. Status, progress and error queries read the native component. A
 * null engine or URL throws ArgumentNullException before any native call, and a null parent or
 * context is sent as a zero pointer.
 */
using System;
using System.Linq;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using static Ralnomex.Qt.Qml.QQmlComponentInterop;

namespace Ralnomex.Qt.Qml;

//Type: QJSEngine
public abstract class QJSEngine : Core.QObject
{
	//Constructor Native
	internal QJSEngine (IntPtr container, bool ownsContainer = true) : base (container, ownsContainer)
	{
	}
}

//Type: QQmlComponent
public sealed class QQmlComponent : Core.QObject
{
	//Constructor Native
	internal QQmlComponent (IntPtr container, bool ownsContainer = true) : base (container, ownsContainer)
	{
	}

	//Constructor Simple
	public QQmlComponent (QQmlEngine engine, Core.QObject parent = null) : base (Constructor ((engine == null ?
		throw new ArgumentNullException (nameof (engine)) : engine)
		.Container, ((parent == null) ? IntPtr.Zero : parent.Container)), true)
	{
	}

	//Constructor FileName
	public QQmlComponent (QQmlEngine engine, string fileName, QQmlComponent.CompilationModeEnum mode = QQmlComponent.CompilationModeEnum.PreferSynchronous, Core.QObject parent = null) : base (Constructor ((engine == null ?
		throw new ArgumentNullException (nameof (engine)) : engine)
		.Container, fileName, (int)mode, ((parent == null) ? IntPtr.Zero : parent.Container)), true)
	{
	}

	//Constructor Url
	public QQmlComponent (QQmlEngine engine, Core.QUrl url, QQmlComponent.CompilationModeEnum mode = QQmlComponent.CompilationModeEnum.PreferSynchronous, Core.QObject parent = null) : base (Constructor ((engine == null ?
		throw new ArgumentNullException (nameof (engine)) : engine)
		.Container, (url == null ?
		throw new ArgumentNullException (nameof (url)) : url)
		.Container, (int)mode, ((parent == null) ? IntPtr.Zero : parent.Container)), true)
	{
	}

	//Method:Create
	public Core.QObject Create (QQmlContext context = null)
	{
		// The native result goes through QObject.CreateQObject with ownership set, instead of
		// through a plain wrapper constructor.
		return Core.QObject.CreateQObject (QQmlComponentInterop.Create (Container, ((context == null) ? IntPtr.Zero : context.Container)), true);
	}

	//Property:Progress
	public float Progress {
		get {
			return Progress (Container);
		}
	}

	//Property:Status
	public QQmlComponent.StatusEnum Status {
		get {
			return (QQmlComponent.StatusEnum)Status (Container);
		}
	}

	//Property:Url
	public Core.QUrl Url {
		get {
			return new Core.QUrl (Url (Container), true);
		}
	}

	//Property:CreationContext
	public QQmlContext CreationContext {
		get {
			var ret = CreationContext (Container);
			// Unlike the other object getters here, this wraps the context with ownsContainer
			// false. A zero pointer yields null.
			return ret == IntPtr.Zero ? null : new QQmlContext (ret, false);
		}
	}

	//Method:LoadUrl
	public void LoadUrl (Core.QUrl url)
	{
		QQmlComponentInterop.LoadUrl (Container, url.Container);
	}

	//Method:IsError
	public bool IsError {
		get {
			return IsError (Container) == 1;
		}
	}

	//Method:IsNull
	public bool IsNull {
		get {
			return IsNull (Container) == 1;
		}
	}

	//Method:IsReady
	public bool IsReady {
		get {
			return IsReady (Container) == 1;
		}
	}

	//Method:Errors
	public Core.QQmlError[] Errors ()
	{
		using (var nvl = new NetVariantList (QQmlComponentInterop.Errors (Container), true)) {
			// The using block disposes the native list after conversion. OfType drops any entry
			// that isn't a QQmlError, so an empty list gives an empty array.
			return nvl.ToObjects ().OfType<Core.QQmlError> ().ToArray ();
		}
	}

	//Enum:Status
	public enum StatusEnum {
		Null = 0,
		Ready = 1,
		Loading = 2,
		Error = 3,
	}

	//Enum:CompilationMode
	public enum CompilationModeEnum {
		PreferSynchronous = 0,
		Asynchronous = 1,
	}
}

//Type: QQmlContext
public sealed class QQmlContext : Core.QObject
{
	//Constructor Native
	internal QQmlContext (IntPtr container, bool ownsContainer = true) : base (container, ownsContainer)
	{
	}
}
