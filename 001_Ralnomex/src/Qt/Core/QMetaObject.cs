using Ralnomex.Internal.Types;
using System;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Owns its native meta-object data. Every wrapper made from it, including SuperClass results,
    /// destroys its own pointer on dispose.
    /// </summary>
    public class QMetaObject : NetQTObject
    {
        internal QMetaObject(IntPtr existing) : base(existing, true) { }

        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            QMetaObjectInterop.Destructor(ptr);
        }

        /// <summary>
        /// Returns the class name
        /// </summary>
        public string ClassName
        {
            get
            {
                return Internal.Utilities.ContainerToString(QMetaObjectInterop.ClassName(Container));
            }
        }

        /// <summary>
        /// If has super class, returns the super class meta data, otherwise null
        /// </summary>
        public QMetaObject SuperClass
        {
            get
            {
                var sc = QMetaObjectInterop.SuperClass(Container);
                // A zero pointer marks the top of the class hierarchy.
                if (sc == IntPtr.Zero)
                {
                    return null;
                }
                else
                {
                    // A new owning wrapper is created on every call, so repeated reads produce
                    // separate objects that each free their own pointer.
                    return new QMetaObject(sc);
                }
            }
        }

        /// <summary>
        /// Returns the number of enumerators in this class (not including a
        /// SuperClass()'s enumerators).
        /// </summary>
        public int EnumeratorCount { get { return QMetaObjectInterop.EnumeratorCount(Container); } }

        /// <summary>
        /// Returns the enumerator offset for this class; i.e. the index position of
        /// this class's first enumerator.
        /// </summary>
        public int EnumeratorOffset { get { return QMetaObjectInterop.EnumeratorOffset(Container); } }

        /// <summary>
        /// Returns the QMetaEnum for the index provided or null if invalid
        /// </summary>
        /// <param name="index">Index to retreive</param>
        /// <returns>QMetaEnum for index provided or null</returns>
        public QMetaEnum Enumerator(int index)
        {
            var enumIndex = QMetaObjectInterop.Enumerator(Container, index);
            // Negative results are treated as invalid.
            if (enumIndex < 0)
            {
                return null;
            }

            // Return the enumerator
            return new QMetaEnum(Container, enumIndex);
        }

        /// <summary>
        /// Returns the number of methods in this class (not including a SuperClass()'s methods).
        /// </summary>
        public int MethodCount { get { return QMetaObjectInterop.MethodCount(Container); } }

        /// <summary>
        /// Returns the method offset for this class; i.e. the index position of
        /// this class's first method.
        /// </summary>
        public int MethodOffset { get { return QMetaObjectInterop.MethodOffset(Container); } }

        /// <summary>
        /// Returns the QMetaMethod for the index provided or null if invalid
        /// </summary>
        /// <param name="index">Index to retreive</param>
        /// <returns>QMetaMethod for index provided or null</returns>
        public QMetaMethod Method(int index)
        {
            var methodIndex = QMetaObjectInterop.Method(Container, index);
            // The same rule applies as for Enumerator: a negative result gives null.
            if (methodIndex < 0)
            {
                return null;
            }

            // Return the method
            return new QMetaMethod(Container, methodIndex);
        }

        /// <summary>
        /// Returns the number of properties in this class (not including a SuperClass()'s properties).
        /// </summary>
        public int PropertyCount { get { return QMetaObjectInterop.PropertyCount(Container); } }

        /// <summary>
        /// Returns the property offset for this class; i.e. the index position of
        /// this class's first property.
        /// </summary>
        public int PropertyOffset { get { return QMetaObjectInterop.PropertyOffset(Container); } }

        /// <summary>
        /// Returns the QMetaProperty for the index provided or null if invalid
        /// </summary>
        /// <param name="index">Index to retreive</param>
        /// <returns>QMetaProperty for index provided or null</returns>
        public QMetaProperty Property(int index)
        {
            var propIndex = QMetaObjectInterop.Property(Container, index);
            // The same rule applies as for Enumerator: a negative result gives null.
            if (propIndex < 0)
            {
                return null;
            }

            // Return the property
            return new QMetaProperty(Container, propIndex);
        }
    }
}
