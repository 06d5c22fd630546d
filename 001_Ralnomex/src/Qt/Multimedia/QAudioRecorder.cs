/*
 * Extends QMediaRecorder with audio input selection, forwarding each call to QAudioRecorderInterop
 * against the native recorder in Container. Strings come back through Utilities.ContainerToString.
 */
using System;
using System.Linq;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Multimedia
{
    public class QAudioRecorder : QMediaRecorder
    {
        /// <summary>
        /// A null parent is sent as IntPtr.Zero.
        /// </summary>
        public QAudioRecorder(QObject parent = null)
            : base(QAudioRecorderInterop.Constructor(parent != null ? parent.Container : IntPtr.Zero), true)
        {
        }

        public string AudioInput
        {
            get => Utilities.ContainerToString(QAudioRecorderInterop.AudioInput(Container));
            set => QAudioRecorderInterop.SetAudioInput(Container, value);
        }

        public string AudioOutputDescription(string name)
        {
            return Utilities.ContainerToString(QAudioRecorderInterop.AudioInputDescription(Container, name));
        }

        public string DefaultAudioInput => Utilities.ContainerToString(QAudioRecorderInterop.DefaultAudioInput(Container));


        /// <summary>
        /// OfType drops any entry that is not a string, and the native list is disposed after the
        /// array is built.
        /// </summary>
        public string[] AudioInputs
        {
            get
            {
                using (var results = new NetVariantList(QAudioRecorderInterop.AudioInputs(Container), true))
                {
                    return results.ToObjects().OfType<string>().ToArray();
                }
            }
        }
    }
}
