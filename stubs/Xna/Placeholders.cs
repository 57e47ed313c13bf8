// Stand-in placeholders: the code imports these XNA 3.1 namespaces but uses nothing from them; one type each keeps the namespace in being.
namespace Microsoft.Xna.Framework.GamerServices
{
    public static class Guide { }
}

namespace Microsoft.Xna.Framework.Media
{
    public static class MediaPlayer { }
}

namespace Microsoft.Xna.Framework.Storage
{
    public sealed class StorageDevice
    {
        private StorageDevice() { }
    }
}

namespace Microsoft.Xna.Framework.Net
{
    public sealed class NetworkSession
    {
        private NetworkSession() { }
    }
}
