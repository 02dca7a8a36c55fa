namespace Cynorix.Dtm.AccessControl
{
    /// <summary>
    /// Custom configuration of the device data.
    /// </summary>
    public interface IDeviceCustomConfiguration : ICustomConfiguration
    {
    }
}
