using System;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Borrows the meta-object pointer and index, and does not free them.
    /// </summary>
    public class QMetaProperty
    {
        private IntPtr MetaObjectContainer { get; }
        private int Index { get; }

        /// <summary>
        /// Creates a QMetaProperty based on a container to the data that creates it and the index
        /// of the property
        /// </summary>
        /// <param name="metaObjectContainer">ptr to QMetaObjectData, such as that retrieved with QObjectInterop::metaObject</param>
        /// <param name="index">index of the property</param>
        internal QMetaProperty(IntPtr metaObjectContainer, int index)
        {
            MetaObjectContainer = metaObjectContainer;
            Index = index;
        }

        public string Name
        {
            get
            {
                return Internal.Utilities.ContainerToString(QMetaPropertyInterop.Name(MetaObjectContainer, Index));
            }
        }
    }
}
