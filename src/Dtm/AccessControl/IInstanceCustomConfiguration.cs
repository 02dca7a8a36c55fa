namespace Cynorix.Dtm.AccessControl
{
    /// <summary>
    /// Custom configuration of the instance data.
    /// </summary>
    public interface IInstanceCustomConfiguration : ICustomConfiguration
    {
    }
}
