using System.Linq;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using Ralnomex.Qt.Core;

namespace Ralnomex.Qt.Multimedia
{

    /// <summary>
    /// A media recorder specialised for audio inputs; parent can be null.
    /// </summary>
    public class QAudioRecorder : QMediaRecorder
    {
        public QAudioRecorder(QObject parent = null)
            : base(QAudioRecorderInterop.Create(parent != null ? parent.Handle : System.IntPtr.Zero))
        {
        }
        
        /// <summary>
        /// Gets or sets the audio input id.
        /// </summary>
        /// <value>The audio input.</value>
        public string AudioInput
        {
            get
            {
                return Utilities.ContainerToString(QAudioRecorderInterop.AudioInput(Handle));
            }
            set
            {
                QAudioRecorderInterop.SetAudioInput(Handle, value);
            }
        }
        
        /// <summary>
        /// Returns the description of the audio input.
        /// </summary>
        /// <param name="name">Name.</param>
        public string AudioOutputDescription(string name)
        {
            // The public name says output but the native call reads the audio input description.
            return Utilities.ContainerToString(QAudioRecorderInterop.AudioInputDescription(Handle, name));
        }
        
        /// <summary>
        /// Returns the name of the default audio input device, or an empty string if no audio input is available.
        /// </summary>
        /// <value>The default audio input.</value>
        public string DefaultAudioInput
        {
            get
            {
                return Utilities.ContainerToString(QAudioRecorderInterop.DefaultAudioInput(Handle));
            }
        }
        
        /// <summary>
        /// Returns the list of available audio input identifiers. If an input name
        /// has no descriptive name associated with it, the name string will be empty.
        /// </summary>
        /// <value>The audio inputs.</value>
        public string[] AudioInputs
        {
            get
            {
                // Entries that are not strings are dropped from the result.
                using (var list = new NetVariantList(QAudioRecorderInterop.AudioInputs(Handle)))
                    return list.ToObjects().OfType<string>().ToArray();
            }
        }
        
    }
}
