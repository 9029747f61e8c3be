namespace CreateLINK
{
    /// <summary>
    /// Handlers receive the identifier of the device the event concerns.
    /// </summary>
    internal delegate void USBWatcherEventDelegate(string sDeviceID);
}
