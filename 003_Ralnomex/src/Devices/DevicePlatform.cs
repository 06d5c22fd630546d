namespace Ralnomex.Devices
{
    /// <summary>
    /// The operating system an app runs on.
    /// </summary>
    public enum DevicePlatform
    {
        Aurora
    }

    /// <summary>
    /// The kind of device, by screen size.
    /// </summary>
    public enum DeviceIdiom
    {
        Phone,
        Tablet
    }
}
