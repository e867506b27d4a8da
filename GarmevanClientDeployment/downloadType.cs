namespace Garmevan.ClientDeployment
{
    /// <summary>The kinds of update on the AccountServer; each name is the first part of its URLs.</summary>
    public enum downloadType
    {
        clientupdates,
        brandupdates,
        jreupdates
    }
}
