// The management console's types that the wizard's command line uses.
namespace Garmevan.ClientSE.Console
{
    /// <summary>The proxy types of the console's -proxy argument.</summary>
    public enum ConsoleProxyType
    {
        None,
        Auto,
        Manual
    }

    /// <summary>The keys of the console's -proxy argument.</summary>
    public enum ProxyKey
    {
        Type,
        Host,
        Port,
        Local,
        User
    }
}

namespace Garmevan.Configuration
{
    public enum ClientEdition
    {
        PlainClient,
        SE,
        ESE
    }
}
