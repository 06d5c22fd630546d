using System;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Stores a borrowed meta-object pointer and an index. It does not dispose anything and depends
    /// on the owning QMetaObject staying alive.
    /// </summary>
    public class QMetaMethod
    {
        private IntPtr MetaObjectContainer { get; }
        private int Index { get; }

        /// <summary>
        /// Creates a QMetaMethod based on a container to the data that creates it and the index
        /// of the method
        /// </summary>
        /// <param name="metaObjectContainer">ptr to QMetaObjectData, such as that retrieved with QObjectInterop::metaObject</param>
        /// <param name="index">index of the method</param>
        internal QMetaMethod(IntPtr metaObjectContainer, int index)
        {
            MetaObjectContainer = metaObjectContainer;
            Index = index;
        }

        public string Name
        {
            get
            {
                return Internal.Utilities.ContainerToString(QMetaMethodInterop.Name(MetaObjectContainer, Index));
            }
        }
    }
}
