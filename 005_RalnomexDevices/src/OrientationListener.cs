/*
 * Turns Android orientation-sensor callbacks into orientation-change notifications. On each sensor
 * tick, while an activity is current, it reads the orientation from DeviceOrientation.Default and
 * calls the supplied callback only when that value differs from the last one reported.
 */
using Android.Views;
using Ralnomex.ApplicationModel;

namespace Ralnomex.Devices;

public class OrientationListener : OrientationEventListener
{
    private readonly Action<DeviceOrientationChangedEventArgs> _onOrientationChanged;
    /// <summary>
    /// Last orientation passed to the callback. It starts at the enum's default value, so the first
    /// reading that differs from that value is reported.
    /// </summary>
    private DeviceOrientations _cachedOrientation;

    public OrientationListener(Action<DeviceOrientationChangedEventArgs> onOrientationChanged)
        : base(Platform.AppContext, Android.Hardware.SensorDelay.Normal)
    {
        _onOrientationChanged = onOrientationChanged;
    }

    public OrientationListener(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public OrientationListener(Android.Content.Context? context) : base(context)
    {
    }

    public OrientationListener(Android.Content.Context? context, Android.Hardware.SensorDelay rate) : base(context, rate)
    {
    }

    /// <summary>
    /// The rotationDegrees argument is not used. The orientation is read afresh each time, and
    /// repeated identical readings are dropped.
    /// </summary>
    public override void OnOrientationChanged(int rotationDegrees)
    {
        // While no activity is current, nothing is read and the cached value stays unchanged.
        if (Platform.CurrentActivity is null) return;

        DeviceOrientations orientation = DeviceOrientation.Default.CurrentOrientation;

        if (orientation != _cachedOrientation)
        {
            _cachedOrientation = orientation;
            _onOrientationChanged(new DeviceOrientationChangedEventArgs { Orientation = orientation });
        }
    }
}
