/*
 * Groups audio enums for error, state, mode and role. None of them sets explicit values, so each
 * member's number is its position counted from zero: State.IdleState is 3 and Role.CustomRole is
 * 10. Reordering members changes those numbers.
 */
namespace Ralnomex.Qt.Multimedia
{
	public static class QAudio
	{
		public enum Error
		{
			NoError,
			OpenError,
			IOError,
			UnderrunError,
			FatalError
		}

		public enum State
		{
			ActiveState,
			SuspendedState,
			StoppedState,
			IdleState,
			InterruptedState
		}

		public enum Mode
		{
			AudioInput,
			AudioOutput
		}

		public enum Role
		{
			UnknownRole,
			MusicRole,
			VideoRole,
			VoiceCommunicationRole,
			AlarmRole,
			NotificationRole,
			RingtoneRole,
			AccessibilityRole,
			SonificationRole,
			GameRole,
			CustomRole
		}
	}
}
