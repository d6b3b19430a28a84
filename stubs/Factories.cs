// Stand-in for the shared core library, which can't be had here, and for the Explorer integration
// library, which isn't served: the classes that the factory settings name, with no members.

namespace Ch.Cyberduck.Core
{
    /// <summary>
    /// Empty in this stub, unlike the library's password store, which has members; code that
    /// reaches it through its factory setting gets an object with none of them.
    /// </summary>
    public class PasswordStoreFacade
    {
    }

    public class CredentialManagerProxyCredentialsStore
    {
    }

    public class SystemCertificateStore
    {
    }
}

namespace Ch.Cyberduck.Core.Diagnostics
{
    public class TcpReachability
    {
    }
}

namespace Ch.Cyberduck.Core.Editor
{
    public class SystemWatchEditorFactory
    {
    }
}

namespace Ch.Cyberduck.Core.Interactivity
{
    public class DialogPromptCertificateTrustCallback
    {
    }
}

namespace Ch.Cyberduck.Core.Local
{
    public class ShellApplicationFinder
    {
    }

    public class WindowsApplicationLauncher
    {
    }

    public class DefaultBrowserLauncher
    {
    }

    public class ExplorerRevealService
    {
    }

    public class RecycleLocalTrashFeature
    {
    }

    public class Win32FileDescriptor
    {
    }

    public class SshTerminalService
    {
    }
}

namespace Ch.Cyberduck.Core.Preferences
{
    public class AssemblyApplicationResourcesFinder
    {
    }
}

namespace Ch.Cyberduck.Core.Proxy
{
    public class SystemProxy
    {
    }
}

namespace Ch.Cyberduck.Core.Sparkle
{
    public class WinSparklePeriodicUpdateChecker
    {
    }
}

namespace Ch.Cyberduck.Core.Urlhandler
{
    public class URLSchemeHandlerConfiguration
    {
    }
}

namespace ch.cyberduck.core.cryptomator
{
    public class CryptoVault
    {
    }
}

namespace ch.cyberduck.core.cryptomator.random
{
    public class FastSecureRandomProvider
    {
    }
}

namespace ch.cyberduck.core.date
{
    public class DefaultUserDateFormatter
    {
    }
}

namespace ch.cyberduck.core.local
{
    public class NullLocalSymlinkFeature
    {
    }
}

namespace ch.cyberduck.core.serviceloader
{
    public class AppContextServiceLoader
    {
    }
}

namespace com.liferay.nativity.control.win
{
    public class WindowsNativityControlImpl
    {
    }
}
