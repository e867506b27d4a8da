using System.Resources;

namespace com.garmevan.console.common
{
    /// <summary>
    /// The console's strings, embedded in this library as Strings.resx.
    /// </summary>
    public static class ResMan
    {
        private static readonly ResourceManager resources =
            new ResourceManager("com.garmevan.console.common.Strings", typeof(ResMan).Assembly);

        public static string GetString(string key)
        {
            return resources.GetString(key);
        }
    }
}
