/*
 * Wraps a Sailfish share action object built from QML so managed code can set its title, MIME type
 * and resources and then fire it. Create compiles an inline QML snippet with the shared engine. It
 * returns null when no engine instance exists or when compilation fails. Properties and Trigger
 * reach the object only through QObject's by-name property and method calls, so the strings used
 * must match the QML item's members.
 */
using Ralnomex.Internal.Qml;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Qml;
using System;
using System.Collections.Generic;

namespace Ralnomex.Sailfish
{
    public class Share : Ralnomex.Qt.Core.QObject
    {
        internal Share(IntPtr container, bool ownsContainer = true) : base(container, ownsContainer)
        {

        }

        public void Trigger()
        {
            InvokeMethod("trigger");
        }

        public string Title
        {
            get => (string)GetProperty("title");
            set => SetProperty("title", value);
        }
        public string MimeType
        {
            get => (string)GetProperty("mimeType");
            set => SetProperty("mimeType", value);
        }
        public List<object> Resources
        {
            get => (List<object>)GetProperty("resources");
            set => SetProperty("resources", value);
        }

        public static Ralnomex.Sailfish.Share Create()
        {
            var engine = QQmlEngine.Instance;
            if (engine == null)
                return null;

            var component = new QQmlComponent(engine);
            using (component)
            {
                component.SetData(@"import Sailfish.Share 1.0; ShareAction {}", null);
                // Compilation errors are written to the console rather than thrown, so a caller
                // sees only a null result and must check for it.
                if (component.IsError)
                {
                    var errors = component.Errors();
                    foreach (var error in errors)
                        System.Console.WriteLine($"{error}");
                    return null;
                }

                return component.Create<Share>();
            }
        }
    }
}
