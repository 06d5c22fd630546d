/*
 * Wraps native audio buffers and audio probes. QAudioBuffer forwards read-only queries to interop
 * calls on the held pointer and frees the native buffer on disposal. QAudioProbe forwards its
 * activity check and its source binding, treating a native 1 as true.
 */
using System;
using Ralnomex.Internal.Types;
using static Ralnomex.Qt.Multimedia.QAudioBufferInterop;
using static Ralnomex.Qt.Multimedia.QAudioProbeInterop;

namespace Ralnomex.Qt.Multimedia;

//Type: QAudioBuffer
public class QAudioBuffer : NetQTObject
{
	//Constructor Simple
	public QAudioBuffer () : base (Constructor (), true)
	{
	}

	//Constructor NumFrames_Format_StartTime
	public QAudioBuffer (int numFrames, QAudioFormat format, long startTime) : base (Constructor (numFrames, format.Container, startTime), true)
	{
	}

	//Constructor Native
	internal QAudioBuffer (IntPtr existing, bool ownsContainer = true) : base (existing, ownsContainer)
	{
	}

	//Destructor
	protected override void DisposeUnmanaged (IntPtr ptr)
	{
		Destructor (ptr);
	}

	//Property:ByteCount
	public int ByteCount {
		get {
			return ByteCount (Container);
		}
	}

	//Property:ConstData
	public IntPtr ConstData {
		get {
			// Returns the raw native pointer as is, with no copy into managed memory made here.
			return ConstData (Container);
		}
	}

	//Property:Duration
	public long Duration {
		get {
			return Duration (Container);
		}
	}

	//Property:Format
	public QAudioFormat Format {
		get {
			// Each read builds a new owning QAudioFormat wrapper.
			return new QAudioFormat(Format (Container), true);
		}
	}

	//Property:FrameCount
	public int FrameCount {
		get {
			return FrameCount (Container);
		}
	}

	//Property:IsValid
	public bool IsValid {
		get {
			return IsValid (Container) == 1;
		}
	}

	//Property:SampleCount
	public int SampleCount {
		get {
			return SampleCount (Container);
		}
	}

	//Property:StartTime
	public long StartTime {
		get {
			return StartTime (Container);
		}
	}
}

//Type: QAudioProbe
public class QAudioProbe : Core.QObject
{
	//Constructor Simple
	public QAudioProbe (Core.QObject parent = null) : base (Constructor (((parent == null) ? IntPtr.Zero : parent.Container)), true)
	{
	}

	//Property:IsActive
	public bool IsActive {
		get {
			return IsActive (Container) == 1;
		}
	}

	//Method:SetSource
	public bool SetSource (Core.QObject sourceObject)
	{
		// The overload is chosen at compile time by the argument's static type. The argument must
		// be non-null, because its Container is read directly.
		return SetSourceObject (Container, sourceObject.Container) == 1;
	}

	//Method:SetSource
	public bool SetSource (QAudioRecorder sourceRecorder)
	{
		return SetSourceRecorder (Container, sourceRecorder.Container) == 1;
	}
}
