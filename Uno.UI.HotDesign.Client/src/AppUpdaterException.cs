/*
 * Exception for app updater failures; when it is built with a message, it logs that message as a
 * warning, so the message reaches the log even if the exception is caught.
 */
using System;
using Microsoft.Extensions.Logging;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Client;

internal class AppUpdaterException : Exception
{
    public AppUpdaterException()
    {
    }

    public AppUpdaterException(string message) : base(message)
    {
        if (this.Log().IsEnabled(LogLevel.Warning))
        {
            this.Log().LogWarning(message);
        }
    }

    public AppUpdaterException(string message, Exception innerException) : base(message, innerException)
    {
        if (this.Log().IsEnabled(LogLevel.Warning))
        {
            this.Log().LogWarning(message);
        }
    }
}
