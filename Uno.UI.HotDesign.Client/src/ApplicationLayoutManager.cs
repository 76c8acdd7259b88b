/*
 * Sizes the application or designer content inside the Hot Design host and reports size changes.
 * The app mode picks the element: the designer content in Design mode, the application content
 * otherwise. Normally that content follows the host size. In resize mode it follows an application
 * area whose size SetContentSize sets, and leaving resize mode clears that size and returns to
 * host sizing. Size changes on either content element raise ContentSizeChanged, and host size
 * changes raise WindowSizeChanged after the content has been resized.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Uno.Extensions;
using Uno.UI.Dispatching;
using Uno.Logging;
using Uno.UI.Helpers.WinUI;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Size = Windows.Foundation.Size;

namespace Uno.UI.HotDesign.Client;

using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Client.ApplicationMode;

internal sealed class ApplicationLayoutManager : IApplicationLayoutManager
{
    private readonly FrameworkElement _hotDesignHost;
    private readonly FrameworkElement _applicationArea;
    private readonly FrameworkElement _applicationContent;
    private readonly FrameworkElement _designerContent;
    private readonly IAppModeManager _appModeManager;

    /// <summary>
    /// This is resolved on every access, so a change of app mode moves all later sizing to the
    /// other content element.
    /// </summary>
    private FrameworkElement CurrentContent =>
        _appModeManager.CurrentAppMode == AppMode.Design
            ? _designerContent
            : _applicationContent;

    private bool _resizeApplicationMode;

    /// <summary>
    /// Holds the size last set through SetContentSize in resize mode; the default of 0x0 means none
    /// was set.
    /// </summary>
    private Size _contentSize;


    public ApplicationLayoutManager(
        FrameworkElement hotDesignHost,
        FrameworkElement applicationArea,
        FrameworkElement applicationContent,
        FrameworkElement designerContent,
        IAppModeManager appModeManager)
    {
        _hotDesignHost = hotDesignHost;
        _applicationArea = applicationArea;
        _applicationContent = applicationContent;
        _designerContent = designerContent;
        _appModeManager = appModeManager;

        // Both content elements are subscribed whatever the mode, so ContentSizeChanged fires for
        // either one.
        _hotDesignHost.SizeChanged += OnHotDesignHostSizeChanged;
        _applicationContent.SizeChanged += OnApplicationContentSizeChanged;
        _designerContent.SizeChanged += OnApplicationContentSizeChanged;

        UpdateSizeFromHost();
    }

    private void OnApplicationContentSizeChanged(object sender, SizeChangedEventArgs args)
    {
        ContentSizeChanged?.Invoke(this, EventArgs.Empty);
    }


    private void OnHotDesignHostSizeChanged(object sender, SizeChangedEventArgs args)
    {
        // The content is resized before listeners hear about the new window size.
        UpdateSizeFromHost();
        WindowSizeChanged?.Invoke(this, EventArgs.Empty);
    }

    private void UpdateSizeFromHost()
    {
        if (!_resizeApplicationMode)
        {
            UpdateContentSizeFromHost();
        }
    }

    private void UpdateContentSizeFromHost()
    {
        if (!_resizeApplicationMode)
        {
            CurrentContent.Height = _hotDesignHost.ActualHeight;
            CurrentContent.Width = _hotDesignHost.ActualWidth;
        }
        else if (this.Log().IsEnabled(LogLevel.Warning))
        {
            this.Log().LogWarning($"UpdateContentSizeFromHost should only be called when not in resize mode");
        }
    }



    public async Task SetResizeApplicationMode(bool resizeApplicationMode)
    {
         // A call with the current value returns at once, which also keeps
         // OnApplicationAreaSizeChanged from being subscribed twice.
         if (_resizeApplicationMode == resizeApplicationMode)
        {
            return;
        }

        _resizeApplicationMode = resizeApplicationMode;

        if (_resizeApplicationMode)
        {
            _applicationArea.SizeChanged += OnApplicationAreaSizeChanged;
            // The area may not be laid out yet; at zero size the content waits for the next
            // SizeChanged instead of being set to 0x0.
            if (_applicationArea.ActualWidth > 0 && _applicationArea.ActualHeight > 0)
            {

                UpdateContentSizeFromApplicationArea();
            }
        }
        else
        {
            _applicationArea.SizeChanged -= OnApplicationAreaSizeChanged;
            // NaN returns the area's Width and Height to automatic sizing before the content is
            // sized to the host again.
            ResetContentSize();
            UpdateSizeFromHost();
        }

        if (!resizeApplicationMode)
        {
            // When leaving resize mode, the returned task completes only after a yield, so
            // awaiting callers resume asynchronously.
            await Task.Yield();
        }
    }

    private void OnApplicationAreaSizeChanged(object sender, SizeChangedEventArgs args)
    {
        UpdateContentSizeFromApplicationArea();
    }

    private void UpdateContentSizeFromApplicationArea()
    {
        // In Design mode the designer content keeps the host size and is not sized by the area.
        if (_appModeManager.CurrentAppMode != AppMode.Design)
        {
            CurrentContent.Height = _applicationArea.ActualHeight;
            CurrentContent.Width = _applicationArea.ActualWidth;
        }
    }

    private void ResetContentSize()
    {
        _applicationArea.Height = double.NaN;
        _applicationArea.Width = double.NaN;
        _contentSize = default;
    }

    public Size ContentSize
    {
        get
        {
            // Example: after SetContentSize(400, 800) in resize mode this returns 400x800; after
            // ResetContentSize it is 0x0, and the current content's actual size is returned
            // instead.
            return _contentSize.Width > 0 && _contentSize.Height > 0 ? _contentSize : new Size(CurrentContent.ActualWidth, CurrentContent.ActualHeight);
        }
    }

    public Size WindowSize => new Size(_hotDesignHost.ActualWidth, _hotDesignHost.ActualHeight);
    public Size ApplicationContentSize => new Size(_applicationContent.ActualWidth, _applicationContent.ActualHeight);
    public bool ResizeApplicationMode
    {
        get => _resizeApplicationMode;
    }

    public bool IsDarkMode
    {
        // Any theme other than Light counts as dark; the getter reads the application content's
        // ActualTheme, while the setter writes RequestedTheme on _applicationArea.
        get => _applicationContent is { } content && (content.ActualTheme != ElementTheme.Light);
        set
        {
            if (_applicationArea is { } contentElement)
            {
                var currentTheme = value ? ElementTheme.Dark : ElementTheme.Light;
                if (this.Log().IsEnabled(LogLevel.Information))
                {
                    this.Log().LogInformation("Theme switching to {Theme} on element of type {ElementType}",
                            value ? "Dark" : "Light", contentElement.GetType());
                }

                contentElement.RequestedTheme = currentTheme;
            }
        }
    }

    public event EventHandler? ContentSizeChanged;

    public event EventHandler? WindowSizeChanged;

    public bool SetContentSize(double width, double height)
    {
        // Both sizes are compared with IsCloseTo rather than exact equality.
        var needsUpdate = !_contentSize.Width.IsCloseTo(width) || !_contentSize.Height.IsCloseTo(height);

        var applicationAreaNeedsUpdate = !_applicationArea.Width.IsCloseTo(width) || !_applicationArea.Height.IsCloseTo(height);

        //Update for application resize mode only
        if (_resizeApplicationMode)
        {
            // If the area already has this size but the stored size differs, only _contentSize
            // changes and true is still returned.
            if (applicationAreaNeedsUpdate)
            {
                _applicationArea.Width = width;
                _applicationArea.Height = height;
                if (_appModeManager.CurrentAppMode != AppMode.Design)
                {
                    CurrentContent.Width = width;
                    CurrentContent.Height = height;
                }

                needsUpdate = true;
            }

            if (needsUpdate)
            {
                _contentSize = new Size(width, height);
            }
            return needsUpdate;
        }
        else
        {
            // Outside resize mode nothing is stored or resized, and callers always get false.
            return false;
        }
    }
}
