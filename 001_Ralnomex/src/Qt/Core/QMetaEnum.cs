using System;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Keeps no native object of its own. It holds the meta-object pointer plus an index and reads
    /// the name through them, so it is only usable while that meta-object is alive.
    /// </summary>
    public class QMetaEnum
    {
        private IntPtr MetaObjectContainer { get; }
        private int Index { get; }

        /// <summary>
        /// Creates a QMetaEnum based on a container to the data that creates it and the index
        /// of the enumerator
        /// </summary>
        /// <param name="metaObjectContainer">ptr to QMetaObjectData, such as that retrieved with QObjectInterop::metaObject</param>
        /// <param name="index">index of the enumerator</param>
        internal QMetaEnum(IntPtr metaObjectContainer, int index)
        {
            MetaObjectContainer = metaObjectContainer;
            Index = index;
        }

        public string Name
        {
            get
            {
                return Internal.Utilities.ContainerToString(QMetaEnumInterop.Name(MetaObjectContainer, Index));
            }
        }
    }
}
