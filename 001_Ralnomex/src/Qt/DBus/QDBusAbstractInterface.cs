using System;

namespace Ralnomex.Qt.DBus
{
    public abstract partial class QDBusAbstractInterface
    {
        /// <summary>
        /// Calls the method and returns the first argument of the reply as T. An Error reply
        /// throws, as Call does.
        /// </summary>
        protected T Call<T>(string method, params object[] args)
        {
            using var reply = CallInternal(method, args);
            if (reply.Type == QDBusMessage.MessageType.Error)
            {
                throw new Exception(reply.ErrorMessage);
            }

            var result = reply.Arguments[0];
            return result is T value ? value : (T)Convert.ChangeType(result, typeof(T));
        }
    }
}
