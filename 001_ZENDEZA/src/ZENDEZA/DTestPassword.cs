namespace ZENDEZA
{
    /// <summary>
    /// Callback FortPassword runs once the device's passwords are accepted (Main passes SaveParam).
    /// </summary>
    public delegate void DTestPassword();
}
