namespace JalneTec.RalriTia;

using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using H.NotifyIcon.Core;

/// <summary>
/// Minimal system tray presence for the desktop (Windows/Skia) build. The tray
/// exists only so the app can keep running in the background after its window is
/// closed, and so it can be brought back: clicking the icon (or "Open") restores the
/// window, "Exit" terminates the app.
/// </summary>
[SupportedOSPlatform("windows")]
internal sealed class WindowsTrayIcon : IDisposable
{
    private const string AppName = "DMX Core 100";

    private readonly Action onOpen;
    private readonly Action onExit;

    private TrayIconWithContextMenu? trayIcon;
    private nint iconHandle;
    private bool notificationShown;

    private const uint IMAGE_ICON = 0x00000001;
    private const uint LR_LOADFROMFILE = 0x00000010;
    private const uint LR_DEFAULTSIZE = 0x00000040;

    private const int SW_HIDE = 0;
    private const int SW_SHOW = 5;
    private const int SW_RESTORE = 9;

    [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern nint LoadImage(nint hInstance, string name, uint type, int cx, int cy, uint fuLoad);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool DestroyIcon(nint hIcon);

    [DllImport("user32.dll")]
    private static extern bool ShowWindow(nint hWnd, int nCmdShow);

    [DllImport("user32.dll")]
    private static extern bool IsIconic(nint hWnd);

    [DllImport("user32.dll")]
    private static extern bool SetForegroundWindow(nint hWnd);

    public WindowsTrayIcon(Action onOpen, Action onExit)
    {
        this.onOpen = onOpen;
        this.onExit = onExit;
    }

    /// <summary>
    /// Creates the tray icon and its context menu on first use, then adds it to
    /// the tray. The one-time notification is sent from the <c>Created</c> handler.
    /// </summary>
    public void Show()
    {
        if (trayIcon is null)
        {
            TrayIconWithContextMenu icon = new()
            {
                ToolTip = AppName,
                ContextMenu = new PopupMenu
                {
                    Items =
                    {
                        new PopupMenuItem("Open", (_, _) => this.onOpen()),
                        new PopupMenuSeparator(),
                        new PopupMenuItem("Exit", (_, _) => this.onExit()),
                    },
                },
            };

            // Loaded only once, on the first Show; this class owns the handle until Dispose
            // destroys it.
            this.iconHandle = LoadAppIcon();
            // A zero handle means no icon file was found or loading failed; the tray icon then
            // keeps its default image.
            if (this.iconHandle != 0)
            {
                icon.Icon = this.iconHandle;
            }

            // Clicking the icon opens the window, as does "Open".
            icon.MessageWindow.MouseEventReceived += (_, args) =>
            {
                if (args.MouseEvent == MouseEvent.IconLeftMouseDown)
                {
                    this.onOpen();
                }
            };

            icon.Created += (_, _) =>
            {
                // Created can fire again each time the icon is re-added, so this flag limits the
                // notice to once per instance.
                if (this.notificationShown)
                {
                    return;
                }
                // Set before sending, so a notification that throws is not retried on the next
                // Create.
                this.notificationShown = true;

                try
                {
                    icon.ShowNotification(
                        AppName,
                        "Still running in the background. Right-click the tray icon to exit.",
                        NotificationIcon.None,
                        null,
                        false,
                        true,
                        true,
                        false,
                        null);
                }
                catch
                {
                    // Notifications may be unavailable; the tooltip remains.
                }
            };

            this.trayIcon = icon;
        }

        // Runs on every call: after Hide removes the icon, Show adds the same instance back,
        // reusing the menu and handlers built above.
        this.trayIcon.Create();
    }

    public void Hide() => this.trayIcon?.TryRemove();

    public void Dispose()
    {
        this.trayIcon?.Dispose();
        this.trayIcon = null;

        // Runs after the tray icon is disposed, so the handle is no longer in use when it is
        // destroyed.
        if (this.iconHandle != 0)
        {
            DestroyIcon(this.iconHandle);
            this.iconHandle = 0;
        }
    }

    private static nint LoadAppIcon()
    {
        string path = System.IO.Path.Combine(AppContext.BaseDirectory, "Assets", "jalnetec.ico");
        if (!System.IO.File.Exists(path))
        {
            // Fall back to the icon next to the executable.
            path = System.IO.Path.Combine(AppContext.BaseDirectory, "jalnetec.ico");
        }

        // With zero width and height, LR_DEFAULTSIZE loads the system's default icon size.
        return System.IO.File.Exists(path)
            ? LoadImage(0, path, IMAGE_ICON, 0, 0, LR_LOADFROMFILE | LR_DEFAULTSIZE)
            : 0;
    }

    public static void HideWindow(nint hwnd) => _ = ShowWindow(hwnd, SW_HIDE);

    public static void RestoreWindow(nint hwnd)
    {
        // SW_SHOW un-hides the window but leaves it minimized, so a minimized window also needs
        // SW_RESTORE.
        _ = ShowWindow(hwnd, SW_SHOW);
        if (IsIconic(hwnd))
        {
            _ = ShowWindow(hwnd, SW_RESTORE);
        }

        _ = SetForegroundWindow(hwnd);
    }
}
