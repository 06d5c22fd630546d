/*
 * Holds the QAudio enums with Qt's integer values written out, so a member cast to Int32 is what
 * the native calls expect, for example the mode argument of
 * QAudioDeviceInfoInterop.AvailableDevices.
 */
using System.Security;

namespace Ralnomex.Qt.Multimedia
{
    // Wrapper for C++ namespace QAudio
    public static class QAudio
    {
        public enum Error
        {
            NoError = 0,
            OpenError = 1,
            IOError = 2,
            UnderrunError = 3,
            FatalError = 4
        }
        /// <summary>
        /// Cast to Int32 for AvailableDevices, 0 selects input devices and 1 output devices.
        /// </summary>
        public enum Mode
        {
            AudioInput = 0,
            AudioOutput = 1
        }
        public enum Role
        {
            UnknownRole = 0,
            MusicRole = 1,
            VideoRole = 2,
            VoiceCommunicationRole = 3,
            AlarmRole = 4,
            NotificationRole = 5,
            RingtoneRole = 6,
            AccessibilityRole = 7,
            SonificationRole = 8,
            GameRole = 9,
            CustomRole = 10
        }
        /// <summary>
        /// Fixed numbering means an Int32 from native code maps straight onto these members.
        /// </summary>
        public enum State
        {
            ActiveState = 0,
            SuspendedState = 1,
            StoppedState = 2,
            IdleState = 3,
            InterruptedState = 4
        }
    } // QAudio
} // Ralnomex.Qt.Multimedia
