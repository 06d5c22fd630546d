/*
 * Wraps a native QML expression that is evaluated in a given context with an optional scope
 * object. Members forward Container to QQmlExpressionInterop, so the expression text and source
 * location can be read or set and errors inspected or cleared. Evaluate runs the expression and
 * converts the result through a NetVariant. Byte flags from native count as true when nonzero, and
 * getters that return objects wrap the returned handles through CreateQObject or CreateQTObject
 * with false.
 */
using System;
using Ralnomex.Qt;
using Ralnomex.Qt.Core;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using Ralnomex.Internal.Types;
namespace Ralnomex.Qt.Qml
{
    public sealed class QQmlExpression : QObject
    {
        internal QQmlExpression(IntPtr container, bool ownsContainer = true) : base(container, ownsContainer)
        {
        }
        /// <summary>
        /// context must be non-null; a null scope or parent is sent as IntPtr.Zero.
        /// </summary>
        public QQmlExpression(QQmlContext context, QObject scope, String expression, QObject parent = null)
            : base(QQmlExpressionInterop.Constructor(context.Container, scope != null ? scope.Container : IntPtr.Zero, expression, parent != null ? parent.Container : IntPtr.Zero))
        {
        }
        public void ClearError()
        {
            QQmlExpressionInterop.ClearError(Container);
        }

        public int ColumnNumber
        {
            get
            {
                return QQmlExpressionInterop.ColumnNumber(Container);
            }
        }
        public int LineNumber
        {
            get
            {
                return QQmlExpressionInterop.LineNumber(Container);
            }
        }

        public QQmlContext Context
        {
            get
            {
                return CreateQObject<QQmlContext>(QQmlExpressionInterop.Context(Container), false);
            }
        }
        public QQmlEngine Engine
        {
            get
            {
                return CreateQObject<QQmlEngine>(QQmlExpressionInterop.Engine(Container), false);
            }
        }

        public QObject ScopeObject
        {
            get
            {
                return CreateQObject<QObject>(QQmlExpressionInterop.ScopeObject(Container), false);
            }
        }

        public QQmlError Error
        {
            get
            {
                // The as cast yields null when the created object is not a QQmlError.
                return NetQTObject.CreateQTObject(QQmlExpressionInterop.Error(Container), false) as QQmlError;
            }
        }
        public String Expression
        {
            get
            {
                return Utilities.ContainerToString(QQmlExpressionInterop.Expression(Container));
            }
            set
            {
                QQmlExpressionInterop.SetExpression(Container, value);
            }
        }
        public bool NotifyOnValueChanged
        {
            get
            {
                return QQmlExpressionInterop.NotifyOnValueChanged(Container) != 0;
            }
            set
            {
                // The flag is sent as byte 1 or 0.
                QQmlExpressionInterop.SetNotifyOnValueChanged(Container, (byte)(value ? 1 : 0));
            }
        }

        /// <summary>
        /// Native sets is_undefined alongside the result; a nonzero flag returns null, and
        /// otherwise the variant is converted with AsObject.
        /// </summary>
        public Object Evaluate()
        {
            byte is_undefined = 0;
            // The result is wrapped, with true, before the undefined check, so it is wrapped in
            // both cases.
            NetVariant obj = new NetVariant((QQmlExpressionInterop.Evaluate(Container, out is_undefined)), true);
             if (is_undefined != 0)
            {
                return null;
            }
            return obj.AsObject();
        }
        public bool HasError
        {
            get
            {
                return QQmlExpressionInterop.HasError(Container) != 0;
            }
        }
        public void SetSourceLocation(String url, int line, int column)
        {
            // url, line and column are passed to native unchanged.
            QQmlExpressionInterop.SetSourceLocation(Container, url, line, column);
        }

        public String SourceFile
        {
            get
            {
                return Utilities.ContainerToString(QQmlExpressionInterop.SourceFile(Container));
            }
        }
    }
}
